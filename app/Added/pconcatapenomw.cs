// Project procedure pconcatapenomw (absent from every part): joins an employee's surnames and names, written from its callers (014, 015, 042).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// ApeNom = "Ape1 Ape2, Nom1 Nom2", each part trimmed and an empty second surname or name left
	/// out (the "surname, name" form of Funciona.FunApeNom).
	/// </summary>
	public class pconcatapenomw : GXProcedure
	{
		public pconcatapenomw( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pconcatapenomw( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_Nom1 ,
		                     ref string aP1_Nom2 ,
		                     ref string aP2_Ape1 ,
		                     ref string aP3_Ape2 ,
		                     ref string aP4_ApeNom )
		{
			this.AV8Nom1 = aP0_Nom1;
			this.AV9Nom2 = aP1_Nom2;
			this.AV10Ape1 = aP2_Ape1;
			this.AV11Ape2 = aP3_Ape2;
			this.AV12ApeNom = aP4_ApeNom;
			initialize();
			executePrivate();
			aP0_Nom1=this.AV8Nom1;
			aP1_Nom2=this.AV9Nom2;
			aP2_Ape1=this.AV10Ape1;
			aP3_Ape2=this.AV11Ape2;
			aP4_ApeNom=this.AV12ApeNom;
		}

		void executePrivate( )
		{
			AV12ApeNom = StringUtil.Trim( AV10Ape1);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Ape2)) )
			{
				AV12ApeNom = AV12ApeNom + " " + StringUtil.Trim( AV11Ape2);
			}
			AV12ApeNom = AV12ApeNom + ", " + StringUtil.Trim( AV8Nom1);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Nom2)) )
			{
				AV12ApeNom = AV12ApeNom + " " + StringUtil.Trim( AV9Nom2);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8Nom1 ;
		private string AV9Nom2 ;
		private string AV10Ape1 ;
		private string AV11Ape2 ;
		private string AV12ApeNom ;
	}

}
