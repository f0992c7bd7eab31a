// Does the host's part: the engine would create these assets and the game's scripts call them.
using System;
using UnityEngine;

public static class Program {
	public static void Main() {
		BoardData board = new BoardData();
		board.boardWidth = 5;
		board.boardHeight = 3;
		// ResetData builds rowData with one zero entry per row from boardHeight, so the size must
		// be set before it; here that gives three rows.
		board.ResetData();
		// Each row is a bit mask over columns: checking column 2 of row 1 sets bit 2, so the rows
		// print as 0,4,0 and IsCheck at the selected cell prints true.
		board.SetCheck(2, 1, true);
		board.selectBoardColumn = 2;
		board.selectBoardRow = 1;
		Console.WriteLine("board rows {0}, cell (2, 1) checked: {1}", string.Join(",", board.rowData), board.IsCheck);
		
		AMLevelData amLevelData = new AMLevelData();
		// Elements are set in place without new, which works only because LevelInfo is a value
		// type; entry 0 keeps all defaults.
		amLevelData.levelInfos = new AMLevelData.LevelInfo[2];
		amLevelData.levelInfos[1].targetQuestCount = 4;
		amLevelData.levelInfos[1].timeBonus = 1.5f;
		amLevelData.levelInfos[1].boardData = board;
		// Level picks the entry the plain getters read, giving 4 quests and bonus 1.5.
		amLevelData.Level = 1;
		SMLevelData smLevelData = new SMLevelData();
		smLevelData.levelInfos[0].candyTypeCount = 5;
		smLevelData.Level = 3;
		Console.WriteLine("arcade level 1: {0} quests, bonus {1}; stage level 3 (outside): {2} candy types", amLevelData.TargetQuestCount, amLevelData.TimeBonus, smLevelData.CandyTypeCount);
		
		GameData gameData = new GameData();
		// BoardChange moves the current board to prevBoardData before storing the new one.
		gameData.BoardChange = amLevelData.BoardData;
		Time.deltaTime = 0.5f;
		// Each IncreaseTime adds its amount times Time.deltaTime: four passes of 1.0 × 0.5 give
		// 2.0, while score adds up to 400 and combo to 4.
		for(int i = 0; i < 4; ++i) {
			gameData.IncreaseTime = 1.0f;
			gameData.IncreaseScore = 100;
			gameData.IncreaseCombo = 1;
		}
		// The bonus is taken off progressTime, stopping at zero: 2.0 − 1.5 leaves 0.5.
		gameData.TimeBonus = amLevelData.TimeBonus;
		Console.WriteLine("game: time {0}, score {1}, combo {2}", gameData.progressTime, gameData.score, gameData.combo);
		
		QuestData questData = new QuestData();
		questData.QuestBlockCount = 2;
		for(int i = 0; i < 2; ++i) {
			questData.Index = i;
			questData.TypeQuestBlock = i + 1;
			questData.ClearedQuestBlock = true;
		}
		if(questData.IsQuestClear) {
			gameData.AddQuestClearedCount = 1;
		}
		Console.WriteLine("quest cleared: {0}, quests cleared in game: {1}", questData.IsQuestClear, gameData.questClearedCount);
		
		PlayerData playerData = new PlayerData();
		playerData.name = "PlayerData";
		bool loaded = playerData.Load;
		playerData.RecordIndex = 0;
		playerData.StageRecord = 3;
		playerData.BestScore = gameData.score;
		playerData.IsSound = false;
		playerData.Save = true;
		PlayerData loadedPlayerData = new PlayerData();
		loadedPlayerData.name = "LoadedPlayerData";
		loaded = loadedPlayerData.Load;
		Console.WriteLine("player: best score {0}, cleared stages {1}, stage 0 record {2}, music {3}, sound {4}", loadedPlayerData.BestScore, loadedPlayerData.ClearedStage, loadedPlayerData.GetStageRecord(0), loadedPlayerData.IsMusic, loadedPlayerData.IsSound);
		
		TimeData timeData = new TimeData();
		timeData.levelInfos = new TimeData.LevelInfo[2];
		timeData.levelInfos[1].targetBoxCount = 12;
		timeData.levelInfos[1].timeBonus = 1.5f;
		TimeData loadedTimeData = new TimeData();
		// Round-trips the table through its XML string; the copy keeps both levels, so level 1
		// reads target 12 and bonus 1.5.
		loadedTimeData.XmlDeserialize(timeData.XmlSerialize());
		loadedTimeData.Level = 1;
		Console.WriteLine("time table from XML: {0} levels, level 1 target {1}, bonus {2}", loadedTimeData.Count, loadedTimeData.TargetBox, loadedTimeData.TimeBonus);
	}
}
