/*
 * Checks that PlayerData's stage records grow to fit a new index and keep only a higher value, and
 * that best values likewise never drop. It also checks that a Save followed by Load on a new
 * instance restores the saved values through PlayerPrefs.
 */
using Xunit;

[Collection("Statics")]
public class PlayerDataTests {
	[Fact]
	public void RecordsGrowAndKeepTheBest() {
		PlayerData player = new PlayerData();
		player.stageMode.stageRecords = new int[0];
		player.RecordIndex = 2;
		Assert.False(player.IsStageCleared);
		// Recording at index 2 on an empty array grows it; index 0 and indices out of range then
		// read 0.
		player.StageRecord = 3;
		Assert.Equal(3, player.ClearedStage);
		Assert.True(player.IsStageCleared);
		player.StageRecord = 1;
		Assert.Equal(3, player.StageRecord);
		Assert.Equal(0, player.GetStageRecord(0));
		Assert.Equal(0, player.GetStageRecord(-1));
		Assert.Equal(0, player.GetStageRecord(3));
		
		player.BestScore = 500;
		player.BestScore = 200;
		player.BestPackBox = 7;
		player.BestPackBox = 9;
		Assert.Equal(500, player.BestScore);
		Assert.Equal(9, player.BestPackBox);
	}
	
	[Fact]
	public void SaveThenLoadGivesTheSameValues() {
		PlayerData player = new PlayerData();
		Assert.True(player.Load);
		Assert.True(player.IsMusic);
		Assert.True(player.IsSound);
		Assert.Equal(0, player.ClearedStage);
		
		player.tutorialCleared = true;
		player.BestScore = 1200;
		player.BestPackBox = 6;
		player.SetStageRecord(0, 2);
		player.SetStageRecord(1, 3);
		player.IsSound = false;
		player.Save = true;
		
		PlayerData loaded = new PlayerData();
		// The preset array is replaced, not merged: after Load it holds just the two saved
		// records.
		loaded.stageMode.stageRecords = new int[] { 9, 9, 9 };
		Assert.True(loaded.Load);
		Assert.True(loaded.tutorialCleared);
		Assert.Equal(1200, loaded.BestScore);
		Assert.Equal(6, loaded.BestPackBox);
		Assert.Equal(new int[] { 2, 3 }, loaded.stageMode.stageRecords);
		Assert.True(loaded.IsMusic);
		Assert.False(loaded.IsSound);
	}
}
