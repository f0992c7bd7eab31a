namespace ADKCore {
	public interface IXmlStorage {	// XML로 저장하고 불러오는 데이터
		void XmlDeserialize(string serialize);
		string XmlSerialize();
	}
}
