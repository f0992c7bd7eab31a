/*
 * Holds a table of per-level settings (quest block range, target quest count, candy type count,
 * time bonus and a board layout). It serves them either by explicit level index or for a current
 * level chosen through the write-only Level property. Every lookup returns 0, or null for the
 * board, when the index is outside the table. The XML storage methods round-trip the whole object
 * through XMLSerializer.
 */
using UnityEngine;

public class AMLevelData : ADKCore.ADKData, ADKCore.IXmlStorage {
	[System.Serializable]
	public struct LevelInfo {
		public int questBlockMin;
		public int questBlockMax;
		public int targetQuestCount;
		public int candyTypeCount;
		public float timeBonus;
		public BoardData boardData;
	}
	/// <summary>
	/// Starts with a single entry, so Count is 1 until the array is replaced, for example by
	/// XmlDeserialize.
	/// </summary>
	public LevelInfo[] levelInfos = new LevelInfo[1];
	
	/// <summary>
	/// Current level index used by the parameterless properties; it is not range-checked when set,
	/// so a value outside the table makes them return 0 or null.
	/// </summary>
	private int nLevel = 0;	
	public int GetQuestBlockMinToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return 0;
		}
		return levelInfos[level].questBlockMin;
	}
	
	public int GetQuestBlockMaxToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return 0;
		}		
		return levelInfos[level].questBlockMax;
	}
	
	public int GetTargetQuestCountToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return 0;
		}		
		return levelInfos[level].targetQuestCount;	
	}
	
	public int GetCandyTypeCountToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return 0;
		}
		return levelInfos[level].candyTypeCount;
	}
	
	public float GetTimeBonusToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return 0;
		}
		return levelInfos[level].timeBonus;
	}
	
	public BoardData GetBoardDataToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return null;
		}
		return levelInfos[level].boardData;		
	}
	
	public int Count {
		get {
			return levelInfos.Length;
		}
	}
	
	public int Level {
		set {
			nLevel = value;
		}
	}
	
	public int QuestBlockMin {
		get {
			return GetQuestBlockMinToLevel(nLevel);
		}
	}
	
	public int QuestBlockMax {
		get {
			return GetQuestBlockMaxToLevel(nLevel);
		}
	}
	
	public int TargetQuestCount {
		get {
			return GetTargetQuestCountToLevel(nLevel);
		}
	}
	
	public int CandyTypeCount {
		get {
			return GetCandyTypeCountToLevel(nLevel);
		}
	}
	
	public float TimeBonus {
		get {
			return GetTimeBonusToLevel(nLevel);
		}
	}
	
	public BoardData BoardData {
		get {
			return GetBoardDataToLevel(nLevel);
		}
	}
	
	#region IXmlStorage 멤버

	public void XmlDeserialize(string serialize) {
		// Deserializes into a separate instance and copies only its level table into this one;
		// because LevelInfo is a struct holding a class reference, the copied entries share
		// BoardData objects with that instance.
		AMLevelData amLevelData = XMLSerializer.Deserialize<AMLevelData>(serialize);
		System.Array.Resize(ref this.levelInfos, amLevelData.levelInfos.Length);
		System.Array.Copy(amLevelData.levelInfos, this.levelInfos, amLevelData.levelInfos.Length);
	}

	public string XmlSerialize() {
		return XMLSerializer.Serialize<AMLevelData>(this);
	}

	#endregion
}
