/*
 * Checks the three level tables. Count is the array length, each GetXToLevel reads one entry by
 * index, and Level selects the entry the plain getters read. A level past either end reads 0, 0.0
 * or null instead of throwing. Each table survives a trip through its XML string, boards and bit
 * masks included.
 */
using Xunit;

public class LevelDataTests {
	[Fact]
	public void TablesReadByIndexAndLevelAndGiveZeroOutside() {
		BoardData board = new BoardData();
		AMLevelData am = new AMLevelData();
		am.levelInfos = new AMLevelData.LevelInfo[2];
		am.levelInfos[1] = new AMLevelData.LevelInfo { questBlockMin = 1, questBlockMax = 3, targetQuestCount = 4, candyTypeCount = 5, timeBonus = 2.5f, boardData = board };
		Assert.Equal(2, am.Count);
		Assert.Equal(4, am.GetTargetQuestCountToLevel(1));
		am.Level = 1;
		Assert.Equal(1, am.QuestBlockMin);
		Assert.Equal(3, am.QuestBlockMax);
		Assert.Equal(5, am.CandyTypeCount);
		Assert.Equal(2.5f, am.TimeBonus);
		Assert.Same(board, am.BoardData);
		// Level 2 lies past the two entries, so reads fall back to defaults; -1 does too.
		am.Level = 2;
		Assert.Equal(0, am.TargetQuestCount);
		Assert.Equal(0.0f, am.TimeBonus);
		Assert.Null(am.BoardData);
		Assert.Equal(0, am.GetQuestBlockMinToLevel(-1));
		
		SMLevelData sm = new SMLevelData();
		// A new SMLevelData already holds an entry 0 and reads level 0 before Level is set.
		sm.levelInfos[0] = new SMLevelData.LevelInfo { targetQuestCount = 6, boardData = board };
		Assert.Same(board, sm.BoardData);
		sm.Level = -1;
		Assert.Equal(0, sm.TargetQuestCount);
		Assert.Null(sm.BoardData);
		
		TimeData time = new TimeData();
		time.levelInfos[0] = new TimeData.LevelInfo { targetBoxCount = 8, timeBonus = 1.5f };
		Assert.Equal(1.5f, time.TimeBonus);
		time.Level = 1;
		Assert.Equal(0, time.TargetBox);
	}
	
	[Fact]
	public void TablesStoredAsXmlLoadBack() {
		TimeData time = new TimeData();
		time.levelInfos = new TimeData.LevelInfo[] { new TimeData.LevelInfo { targetBoxCount = 10, timeBonus = 1.5f }, new TimeData.LevelInfo { targetBoxCount = 20 } };
		TimeData timeLoaded = new TimeData();
		timeLoaded.XmlDeserialize(time.XmlSerialize());
		Assert.Equal(time.levelInfos, timeLoaded.levelInfos);
		
		BoardData board = new BoardData();
		board.boardWidth = 4;
		board.boardHeight = 2;
		board.ResetData();
		board.SetCheck(3, 1, true);
		AMLevelData am = new AMLevelData();
		am.levelInfos = new AMLevelData.LevelInfo[2];
		am.levelInfos[0] = new AMLevelData.LevelInfo { questBlockMin = 1, questBlockMax = 3, targetQuestCount = 4, candyTypeCount = 5, timeBonus = 2.5f, boardData = board };
		// Entry 1 gets only a quest count and no board, so its board must load back as null.
		am.levelInfos[1].targetQuestCount = 7;
		AMLevelData amLoaded = new AMLevelData();
		amLoaded.XmlDeserialize(am.XmlSerialize());
		Assert.Equal(2, amLoaded.Count);
		Assert.Equal(2.5f, amLoaded.GetTimeBonusToLevel(0));
		Assert.Equal(7, amLoaded.GetTargetQuestCountToLevel(1));
		BoardData boardLoaded = amLoaded.GetBoardDataToLevel(0);
		Assert.Equal(4, boardLoaded.boardWidth);
		// Column 3 of row 1 was checked, stored as 1 << 3 = 8.
		Assert.Equal(new int[] { 0, 8 }, boardLoaded.rowData);
		Assert.Null(amLoaded.GetBoardDataToLevel(1));
		
		SMLevelData smLoaded = new SMLevelData();
		// Hand-written XML: element names follow the field names, omitted fields keep their
		// defaults, and the empty second LevelInfo still counts as an entry.
		smLoaded.XmlDeserialize("<SMLevelData><levelInfos><LevelInfo><questBlockMin>2</questBlockMin><candyTypeCount>6</candyTypeCount>"
			+ "<boardData><boardWidth>3</boardWidth><rowData><int>5</int></rowData></boardData></LevelInfo><LevelInfo /></levelInfos></SMLevelData>");
		Assert.Equal(2, smLoaded.Count);
		Assert.Equal(2, smLoaded.GetQuestBlockMinToLevel(0));
		// Serializing the loaded table and reading it again keeps the candy count, the board rows
		// and the missing board.
		SMLevelData smAgain = new SMLevelData();
		smAgain.XmlDeserialize(smLoaded.XmlSerialize());
		Assert.Equal(6, smAgain.GetCandyTypeCountToLevel(0));
		Assert.Equal(new int[] { 5 }, smAgain.GetBoardDataToLevel(0).rowData);
		Assert.Null(smAgain.GetBoardDataToLevel(1));
	}
}
