using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace ReleaseLineItem
{
	#region Classes
	[Serializable]
	[RfcStructureAttribute(AbapName="BAPIRET2", Length=548, Length2=1088)]
	public class BAPIRET2 : SAPStructure
	{

		#region Fields
		private  string _Type;
		private  string _Id;
		private  string _Number;
		private  string _Message;
		private  string _Log_No;
		private  string _Log_Msg_No;
		private  string _Message_V1;
		private  string _Message_V2;
		private  string _Message_V3;
		private  string _Message_V4;
		private  string _Parameter;
		private  int _Row;
		private  string _Field;
		private  string _System;
		#endregion
			
		#region Properties
		[XmlElement("TYPE",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
		public  string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		[XmlElement("ID",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="ID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1, Offset2=2)]
		public  string Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		[XmlElement("NUMBER",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="NUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=21, Offset2=42)]
		public  string Number
		{
			get { return _Number; }
			set { _Number = value; }
		}
		[XmlElement("MESSAGE",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="MESSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=24, Offset2=48)]
		public  string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}
		[XmlElement("LOG_NO",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="LOG_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=244, Offset2=488)]
		public  string Log_No
		{
			get { return _Log_No; }
			set { _Log_No = value; }
		}
		[XmlElement("LOG_MSG_NO",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=264, Offset2=528)]
		public  string Log_Msg_No
		{
			get { return _Log_Msg_No; }
			set { _Log_Msg_No = value; }
		}
		[XmlElement("MESSAGE_V1",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=270, Offset2=540)]
		public  string Message_V1
		{
			get { return _Message_V1; }
			set { _Message_V1 = value; }
		}
		[XmlElement("MESSAGE_V2",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=320, Offset2=640)]
		public  string Message_V2
		{
			get { return _Message_V2; }
			set { _Message_V2 = value; }
		}
		[XmlElement("MESSAGE_V3",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=370, Offset2=740)]
		public  string Message_V3
		{
			get { return _Message_V3; }
			set { _Message_V3 = value; }
		}
		[XmlElement("MESSAGE_V4",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=420, Offset2=840)]
		public  string Message_V4
		{
			get { return _Message_V4; }
			set { _Message_V4 = value; }
		}
		[XmlElement("PARAMETER",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="PARAMETER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=470, Offset2=940)]
		public  string Parameter
		{
			get { return _Parameter; }
			set { _Parameter = value; }
		}
		[XmlElement("ROW",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="ROW", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=504, Offset2=1004)]
		public  int Row
		{
			get { return _Row; }
			set { _Row = value; }
		}
		[XmlElement("FIELD",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="FIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=508, Offset2=1008)]
		public  string Field
		{
			get { return _Field; }
			set { _Field = value; }
		}
		[XmlElement("SYSTEM",Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="SYSTEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=538, Offset2=1068)]
		public  string System
		{
			get { return _System; }
			set { _System = value; }
		}
		#endregion		
	

	}
	#endregion
}
