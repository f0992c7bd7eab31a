/*
 * Drives GameData through its setter-style properties and checks the fields they change. Amounts
 * add up, ResetCombo and Reset act only when given true, and Reset zeroes the counters while
 * gameMode and both board references survive. The clock test checks scaling by Time.deltaTime and
 * the clamp at zero.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Shares the Statics collection with the player tests so xUnit runs them one at a time, since they
/// set static state such as Time.deltaTime.
/// </summary>
[Collection("Statics")]
public class GameDataTests {
	[Fact]
	public void CountersAddUpAndResetKeepsModeAndBoards() {
		GameData game = new GameData();
		BoardData first = new BoardData();
		BoardData second = new BoardData();
		game.gameMode = 1;
		game.BoardChange = first;
		game.BoardChange = second;
		Assert.Same(second, game.boardData);
		Assert.Same(first, game.prevBoardData);
		
		game.AddGameLevel = 2;
		game.IncreaseScore = 100;
		game.IncreaseScore = 50;
		game.IncreaseCombo = 3;
		game.AddQuestClearedCount = 1;
		game.AddQuestClearedTotalCount = 4;
		Assert.Equal(2, game.gameLevel);
		Assert.Equal(150, game.score);
		Assert.Equal(1, game.questClearedCount);
		Assert.Equal(4, game.questClearedTotalCount);
		game.ResetCombo = false;
		Assert.Equal(3, game.combo);
		game.ResetCombo = true;
		Assert.Equal(0, game.combo);
		
		game.IncreaseCombo = 2;
		game.Reset = false;
		Assert.Equal(150, game.score);
		game.Reset = true;
		Assert.Equal(0, game.gameLevel);
		Assert.Equal(0, game.score);
		Assert.Equal(0, game.combo);
		Assert.Equal(0, game.questClearedCount);
		Assert.Equal(0, game.questClearedTotalCount);
		Assert.Equal(1, game.gameMode);
		Assert.Same(second, game.boardData);
		Assert.Same(first, game.prevBoardData);
	}
	
	[Fact]
	public void ClockScalesByFrameTimeAndBonusStopsAtZero() {
		GameData game = new GameData();
		Time.deltaTime = 0.5f;
		game.IncreaseTime = 2.0f;
		game.IncreaseTime = 4.0f;
		// (2 + 4) × 0.5 = 3: each amount is scaled by the frame time before it is added.
		Assert.Equal(3.0f, game.progressTime);
		
		game.TimeBonus = 1.0f;
		Assert.Equal(2.0f, game.progressTime);
		game.TimeBonus = 5.0f;
		Assert.Equal(0.0f, game.progressTime);
		
		// IncreaseTotalTime is not scaled: 1.5 + 2.0 = 3.5.
		game.IncreaseTotalTime = 1.5f;
		game.IncreaseTotalTime = 2.0f;
		Assert.Equal(3.5f, game.totalTime);
	}
}
