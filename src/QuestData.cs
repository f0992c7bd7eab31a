using UnityEngine;

public class QuestData : ADKCore.ADKData {
	[System.Serializable]
	public struct QuestBlock {	// 퀘스트 블록 배열 구조체 - 캔디 종류, 설치 완료 플래그
		public bool cleared;	// 설치 완료 플래그
		public int candyType;	// 캔디 종류
	}
	
	[SerializeField]
	private int questBlockCount;	// 퀘스트 블록 갯수
	public QuestBlock[] questBlock = new QuestBlock[5];	// 퀘스트 블록 배열
	
	private int nIndex = 0;	// 퀘스트 인덱스
	
	/// <summary>
	/// 퀘스트 블록 모두 설치 되었는가?
	/// </summary>
	public bool IsQuestClear {	// 퀘스트 모두 클리어
		get {
			bool isClear = true;
			// Only the first questBlockCount entries are checked, so a count of 0 counts as
			// cleared.
			for(int i = 0; i < questBlockCount; ++i) {
				isClear &= questBlock[i].cleared;
			}
			return isClear;
		}
	}
	
	/// <summary>
	/// 퀘스트 데이터 초기화
	/// </summary>
	public bool Reset {		// 퀘스트 데이터 초기화
		set {
			if(value) {
				questBlockCount = 0;
				// Clears all five slots whatever the current count.
				for(int i = 0; i < 5; ++i) {
					questBlock[i].cleared = false;
					questBlock[i].candyType = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// 퀘스트 블록 카운트
	/// </summary>
	public int QuestBlockCount {
		get {
			return questBlockCount;
		}
		// Must not exceed five, because IsQuestClear indexes the array up to this count.
		set {
			questBlockCount = value;
		}
	}
	
	/// <summary>
	/// 퀘스트 인덱스
	/// </summary>
	public int Index {
		set {
			nIndex = value;
		}
	}
	
	/// <summary>
	/// 설치 완료된 퀘스트 블록 여부
	/// </summary>
	public bool ClearedQuestBlock {
		get {
			return questBlock[nIndex].cleared;	
		}
		set {
			questBlock[nIndex].cleared = value;
		}
	}
	
	/// <summary>
	/// 설치 완료된 퀘스트 블록 캔디 타입
	/// </summary>
	public int TypeQuestBlock {
		get {
			return questBlock[nIndex].candyType;	
		}
		set {
			questBlock[nIndex].candyType = value;
		}
	}
}
