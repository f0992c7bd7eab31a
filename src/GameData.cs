using UnityEngine;

public class GameData : ADKCore.ADKData {	// 게임 진행 데이터
	public int gameMode;	// 게임 모드
	public int gameLevel;	// 게임 레벨
	public float progressTime;	// 게임 경과 시간
	public float totalTime;		// 게임 총 경과 시간
	public BoardData boardData;	// 보드 데이터
	public BoardData prevBoardData;	// 이전 보드 데이터
	public int questClearedCount;	// 클리어한 퀘스트 수
	public int questClearedTotalCount;	// 클리어한 총 퀘스트 수
	public int score;	// 게임 점수
	public int acquireStarPt;
	public int combo;			// 콤보 수
	
	/// <summary>
	/// gameMode, boardData and prevBoardData are left unchanged by a reset.
	/// </summary>
	public bool Reset {
		set {
			if(value) {
				gameLevel = 0;
				progressTime = 0.0f;
				totalTime = 0.0f;
				questClearedCount = 0;
				questClearedTotalCount = 0;
				score = 0;
				acquireStarPt = 0;
				combo = 0;
			}
		}
	}
	
	public int AddGameLevel {
		set {
			gameLevel += value;
		}
	}
	
	public float TimeBonus {
		set {
			// The bonus subtracts elapsed time, clamped at 0; e.g. 3.0 minus 5.0 gives 0.
			progressTime = Mathf.Max(0, progressTime - value);
		}
	}
	
	public float IncreaseTime {
		set {
			// Value is a per-second rate scaled by frame time, so call it once per frame.
			progressTime += value * Time.deltaTime;
		}
	}
	
	public float IncreaseTotalTime {
		set {
			totalTime += value;
		}
	}
	
	public int AddQuestClearedCount {
		set {
			questClearedCount += value;
		}
	}
	
	public int AddQuestClearedTotalCount {
		set {
			questClearedTotalCount += value;
		}
	}
	
	public int IncreaseScore {
		set {
			score += value;
		}
	}
	
	public int IncreaseCombo {
		set {
			combo += value;
		}
	}
	
	public bool ResetCombo {
		set {
			if(value) {
				combo = 0;
			}
		}
	}
	
	public BoardData BoardChange {
		set {
			// The current board is saved as the previous board before it is replaced.
			prevBoardData = boardData;
			boardData = value;
		}
	}
}
