using UnityEngine;

namespace ADKCore {
	public class ADKData : ScriptableObject {	// 데이터 에셋의 기반 클래스
	}
}
