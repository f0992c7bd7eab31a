/*
 * Keeps the player's saved progress (tutorial flag, arcade best score and pack box count, one
 * record per stage, music and sound options) and moves it to and from PlayerPrefs through the Save
 * setter and the Load getter. Stage records grow on demand, and the array length doubles as the
 * count of stages written and read back. Per-stage access goes through RecordIndex, which
 * StageRecord and IsStageCleared read.
 */
using UnityEngine;

public class PlayerData : ADKCore.ADKData {
	[System.Serializable]
	public struct ArcadeMode {
		public int bestScore;
		public int bestPackBox;
	}
	
	[System.Serializable]
	public struct StageMode {
		public int[] stageRecords;
	}
	
	[System.Serializable]
	public struct Option {
		public bool music;
		public bool sound;
	}
	
	public bool tutorialCleared;
	public ArcadeMode arcadeMode;
	public StageMode stageMode;
	public Option option;
		
	public int GetStageRecord(int index) {
		if(index < 0 || stageMode.stageRecords.Length <= index) {
			return 0;
		}
		return stageMode.stageRecords[index];
	}
	
	/// <summary>
	/// Grows the array to index + 1 when needed, so with 3 records and index 5 the length becomes 6
	/// and slots 3 and 4 stay 0.
	/// </summary>
	public void SetStageRecord(int index, int record) {
		if(stageMode.stageRecords.Length <= index) {
			System.Array.Resize(ref stageMode.stageRecords, index + 1);
		}
		stageMode.stageRecords[index] = record;
	}
	
	public int BestScore {
		get {
			return arcadeMode.bestScore;
		}
		set {
			// Only raises the stored best: setting 40 when the best is 70 leaves 70.
			arcadeMode.bestScore = Mathf.Max(value, arcadeMode.bestScore);
		}
	}
	
	public int BestPackBox {
		get {
			return arcadeMode.bestPackBox;
		}
		set {
			arcadeMode.bestPackBox	= Mathf.Max(value, arcadeMode.bestPackBox);
		}
	}
	
	public int CurrentStage {
		get {
			return stageMode.stageRecords.Length;
		}
	}
	
	public int ClearedStage {
		get {
			return stageMode.stageRecords.Length;
		}
	}
	
	public bool IsMusic {
		get {
			return option.music;
		}
		set {
			option.music = value;
		}
	}
	
	public bool IsSound {
		get {
			return option.sound;
		}
		set {
			option.sound = value;
		}
	}
	
	// 스테이지 기록 ----------------------------------------------------------
	private int nRecordIndex = 0;
	public int RecordIndex {
		set {
			nRecordIndex = value;
		}
	}
	
	public bool IsStageCleared {
		get {
			return GetStageRecord(nRecordIndex) > 0;
		}
	}
	
	public int StageRecord {
		get {
			return GetStageRecord(nRecordIndex);
		}
		set {
			// Keeps the higher of the old and new record for the current index, writing through
			// SetStageRecord so the array grows if the index is past its end.
			SetStageRecord(nRecordIndex, Mathf.Max(StageRecord, value));
		}
	}
	
	public bool Save {
		set {
			if(value) {
				Debug.Log(this.name + ".Save");
				
				PlayerPrefsX.SetBool("TutorialCleared", tutorialCleared);
				
				PlayerPrefs.SetInt("BestScore", BestScore);
				PlayerPrefs.SetInt("BestPackBox", BestPackBox);
				
				// The count is saved before the records so Load can size the array before reading
				// the StageRecord_i keys.
				PlayerPrefs.SetInt("ClearedStage", ClearedStage);					
				for(int i = 0; i < ClearedStage; ++i) {
					PlayerPrefs.SetInt(string.Format("StageRecord_{0}", i), stageMode.stageRecords[i]);	
				}
				
				PlayerPrefsX.SetBool("Music", IsMusic);
				PlayerPrefsX.SetBool("Sound", IsSound);
				
				PlayerPrefs.Save();
			}
		}
	}
	
	public bool Load {
		get {
			Debug.Log(this.name + ".Load");
			
			tutorialCleared = PlayerPrefsX.GetBool("TutorialCleared", false);
			
			// Fields are assigned directly rather than through the setters, which would keep the
			// larger of the in-memory and stored values instead of the stored one.
			arcadeMode.bestScore = PlayerPrefs.GetInt("BestScore", 0);
			arcadeMode.bestPackBox = PlayerPrefs.GetInt("BestPackBox", 0);
				
			int count = PlayerPrefs.GetInt("ClearedStage");
			// Resizing must come first: the loop bound ClearedStage is the array length, so it now
			// equals the saved count.
			System.Array.Resize(ref stageMode.stageRecords, count);
			for(int i = 0; i < ClearedStage; ++i) {
				stageMode.stageRecords[i] = PlayerPrefs.GetInt(string.Format("StageRecord_{0}", i), 0);
			}
			
			IsMusic = PlayerPrefsX.GetBool("Music", true);
			IsSound = PlayerPrefsX.GetBool("Sound", true);
			return true;
		}
	}
}
