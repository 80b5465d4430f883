// Project business component TotpFunc (absent from every part): an employee's two-step authentication key record, written from its caller pptotpfuncinsert.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One row of TotpFunc (employee, encrypted key, creation, expiry and update times). Insert adds it
	/// on the caller's connection (the caller commits or rolls back); a failure leaves its reason in
	/// GetMessages.
	/// </summary>
	[XmlRoot(ElementName="TotpFunc")]
	[XmlType(TypeName="TotpFunc" , Namespace="FennoVan" )]
	[Serializable]
	public class SdtTotpFunc : GxUserType
	{
		protected int gxTv_SdtTotpFunc_Totpfunid ;
		protected string gxTv_SdtTotpFunc_Totpkey ;
		protected DateTime gxTv_SdtTotpFunc_Totpfchcre ;
		protected DateTime gxTv_SdtTotpFunc_Totpfchven ;
		protected DateTime gxTv_SdtTotpFunc_Totpfchupd ;
		protected GXBaseCollection<SdtMessages_Message> gxTv_SdtTotpFunc_Messages ;

		public SdtTotpFunc( )
		{
			initialize();
		}

		public SdtTotpFunc( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("TotpFunId", gxTpr_Totpfunid, false);
			AddObjectProperty("TotpKey", gxTpr_Totpkey, false);
			AddObjectProperty("TotpFchCre", gxTpr_Totpfchcre, false);
			AddObjectProperty("TotpFchVen", gxTpr_Totpfchven, false);
			AddObjectProperty("TotpFchUpd", gxTpr_Totpfchupd, false);
		}

		[XmlElement(ElementName="TotpFunId")]
		public int gxTpr_Totpfunid
		{
			get { return gxTv_SdtTotpFunc_Totpfunid; }
			set { gxTv_SdtTotpFunc_Totpfunid = value; }
		}

		[XmlElement(ElementName="TotpKey")]
		public string gxTpr_Totpkey
		{
			get { return gxTv_SdtTotpFunc_Totpkey; }
			set { gxTv_SdtTotpFunc_Totpkey = value; }
		}

		[XmlElement(ElementName="TotpFchCre")]
		public DateTime gxTpr_Totpfchcre
		{
			get { return gxTv_SdtTotpFunc_Totpfchcre; }
			set { gxTv_SdtTotpFunc_Totpfchcre = value; }
		}

		[XmlElement(ElementName="TotpFchVen")]
		public DateTime gxTpr_Totpfchven
		{
			get { return gxTv_SdtTotpFunc_Totpfchven; }
			set { gxTv_SdtTotpFunc_Totpfchven = value; }
		}

		[XmlElement(ElementName="TotpFchUpd")]
		public DateTime gxTpr_Totpfchupd
		{
			get { return gxTv_SdtTotpFunc_Totpfchupd; }
			set { gxTv_SdtTotpFunc_Totpfchupd = value; }
		}

		public bool Insert( )
		{
			gxTv_SdtTotpFunc_Messages.Clear();
			pr_default = new DataStoreProvider(context, new totpfunc_bc__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* Using cursor BC00A02 */
			pr_default.execute(0, new Object[] {gxTv_SdtTotpFunc_Totpfunid, gxTv_SdtTotpFunc_Totpkey, gxTv_SdtTotpFunc_Totpfchcre, gxTv_SdtTotpFunc_Totpfchven, false, gxTv_SdtTotpFunc_Totpfchupd});
			if ( (pr_default.getStatus(0) == 1) )
			{
				SdtMessages_Message AV1Message = new SdtMessages_Message(context);
				AV1Message.gxTpr_Id = "DuplicatePrimaryKey";
				AV1Message.gxTpr_Type = 1;
				AV1Message.gxTpr_Description = "Ya existe un registro de TotpFunc con esos datos.";
				gxTv_SdtTotpFunc_Messages.Add(AV1Message);
			}
			pr_default.close(0);
			return gxTv_SdtTotpFunc_Messages.Count == 0 ;
		}

		public GXBaseCollection<SdtMessages_Message> GetMessages( )
		{
			return gxTv_SdtTotpFunc_Messages ;
		}

		public void initialize( )
		{
			gxTv_SdtTotpFunc_Totpkey = "";
			gxTv_SdtTotpFunc_Totpfchcre = DateTime.MinValue;
			gxTv_SdtTotpFunc_Totpfchven = DateTime.MinValue;
			gxTv_SdtTotpFunc_Totpfchupd = DateTime.MinValue;
			gxTv_SdtTotpFunc_Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private IDataStoreProvider pr_default ;
	}

	public class totpfunc_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmBC00A02;
				prmBC00A02 = new Object[] {
				new ParDef("@TotpFunId",GXType.Int32,9,0) ,
				new ParDef("@TotpKey",GXType.NVarChar,256,0) ,
				new ParDef("@TotpFchCre",GXType.DateTime,8,5) ,
				new ParDef("@TotpFchVen",GXType.DateTime,8,5) ,
				new ParDef("@TotpFchUpd",GXType.DateTime,8,5){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("BC00A02", "INSERT INTO [TotpFunc]([TotpFunId], [TotpKey], [TotpFchCre], [TotpFchVen], [TotpFchUpd]) VALUES(@TotpFunId, @TotpKey, @TotpFchCre, @TotpFchVen, @TotpFchUpd)", GxErrorMask.GX_NOMASK,prmBC00A02)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
