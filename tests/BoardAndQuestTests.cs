/*
 * Checks that board cells are kept as per-row bit masks which ResetData rebuilds from boardHeight.
 * It also checks that a quest counts as cleared only when every block below QuestBlockCount is
 * cleared.
 */
using Xunit;

public class BoardAndQuestTests {
	[Fact]
	public void BoardSetsAndReadsCellsAndResets() {
		BoardData board = new BoardData();
		board.boardHeight = 3;
		board.ResetData();
		Assert.Equal(new int[] { 0, 0, 0 }, board.rowData);
		
		board.SetCheck(2, 1, true);
		board.SetCheck(0, 1, true);
		// Columns 2 and 0 of row 1 set bits 2 and 0: 4 + 1 = 5; clearing column 2 later leaves 1.
		Assert.Equal(5, board.rowData[1]);
		board.selectBoardColumn = 2;
		board.selectBoardRow = 1;
		Assert.True(board.IsCheck);
		board.selectBoardColumn = 1;
		Assert.False(board.IsCheck);
		
		board.SetCheck(2, 1, false);
		Assert.Equal(1, board.rowData[1]);
		
		board.boardHeight = 2;
		board.ResetData();
		Assert.Equal(new int[] { 0, 0 }, board.rowData);
	}
	
	[Fact]
	public void QuestClearsOverCountedBlocksOnly() {
		QuestData quest = new QuestData();
		// A quest with no blocks is already clear.
		Assert.True(quest.IsQuestClear);
		
		quest.QuestBlockCount = 2;
		quest.Index = 0;
		quest.TypeQuestBlock = 3;
		quest.ClearedQuestBlock = true;
		Assert.False(quest.IsQuestClear);
		quest.Index = 1;
		quest.ClearedQuestBlock = true;
		Assert.True(quest.IsQuestClear);
		quest.Index = 0;
		Assert.Equal(3, quest.TypeQuestBlock);
		
		quest.Reset = true;
		Assert.Equal(0, quest.QuestBlockCount);
		Assert.False(quest.ClearedQuestBlock);
		Assert.Equal(0, quest.TypeQuestBlock);
	}
}
