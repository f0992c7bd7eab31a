/*
 * Holds a per-level table of target box count and time bonus. It is read by explicit index or for
 * a current level set through the write-only Level property, returning 0 for any index outside the
 * table. On XML load, the deserialized table replaces this one by resize and copy.
 */
using UnityEngine;

public class TimeData : ADKCore.ADKData, ADKCore.IXmlStorage {
	[System.Serializable]
	public struct LevelInfo {
		public int targetBoxCount;
		public float timeBonus;
	}
	public LevelInfo[] levelInfos = new LevelInfo[1];
	
	private int nLevel = 0;
	public int GetTargetBoxCountToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return 0;
		}
		return levelInfos[level].targetBoxCount;
	}
	
	public float GetTimeBonusToLevel(int level) {
		if(level < 0 || levelInfos.Length <= level) {
			return 0;
		}
		return levelInfos[level].timeBonus;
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
	
	public int TargetBox {
		get {
			return GetTargetBoxCountToLevel(nLevel);
		}
	}
	
	public float TimeBonus {
		get {
			return GetTimeBonusToLevel(nLevel);
		}
	}

	#region IXmlStorage 멤버

	public void XmlDeserialize(string serialize) {
		// Only levelInfos is taken from the deserialized instance; nLevel keeps its current value.
		TimeData timeData = XMLSerializer.Deserialize<TimeData>(serialize);
		System.Array.Resize(ref this.levelInfos, timeData.levelInfos.Length);
		System.Array.Copy(timeData.levelInfos, this.levelInfos, timeData.levelInfos.Length);
	}

	public string XmlSerialize() {
		return XMLSerializer.Serialize<TimeData>(this);
	}

	#endregion
}
