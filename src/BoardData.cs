using UnityEngine;

/// <summary>
/// Each row is a bitmask where column c is bit c. Columns must stay below 32 to fit an int.
/// </summary>
[System.Serializable]
public class BoardData : ScriptableObject {	// 보드 구성 데이터
	[SerializeField]
	public int boardWidth;		// 보드 넓이
	[SerializeField]
	public int boardHeight;		// 보드 높이
	public int selectBoardColumn;	// 선택한 보드 열 인덱스
	public int selectBoardRow;		// 선택한 보드 행 인덱스
	
	[SerializeField]
	public int[] rowData = new int[7];		// 행 데이터
	
	// 선택한 보드 데이터 변경
	public void SetCheck(int column, int row, bool value) {
		if(value) {
			// Setting column 2 ORs in 4; clearing it ANDs with the complement of 4.
			rowData[row] |= 1 << column;
		}
		else {
			rowData[row] &= ~(1 << column);
		}
	}
	
	// 선택한 보드가 체크 되어있는지 확인
	public bool IsCheck {
		get {
			return (rowData[selectBoardRow] >> selectBoardColumn & 1) == 1;
		}
	}
	
	// 보드 데이터 재설정
	public void ResetData() {
		// Resize keeps existing values, so the loop zeroes every row.
		System.Array.Resize(ref rowData, boardHeight);
		for(int i = 0; i < boardHeight; ++i) {
			rowData[i] = 0;
		}
	}
}
