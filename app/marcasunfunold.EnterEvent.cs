using System;
#if !NETCORE
using System.Web.UI;
#endif
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void E130U2()
		{
			returnInSub = false;
			nRC_GXsfl_53 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_53"), ",", "."));
			nGXsfl_53_fel_idx = 0;
			while ( nGXsfl_53_fel_idx < nRC_GXsfl_53 )
			{
				nGXsfl_53_fel_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_53_fel_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_53_fel_idx+1);
				sGXsfl_53_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_532( ) ;
				AV76MarFechaStr = cgiGet( edtavMarfechastr_Internalname);
				AV73MarDiaSemanaCorta = cgiGet( edtavMardiasemanacorta_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
					GX_FocusControl = edtavMarhing1_Internalname;
					wbErr = true;
					AV20MarHIng1 = 0;
				}
				else
				{
					AV20MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
				}
				AV111MarHIng1Str = cgiGet( edtavMarhing1str_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
					GX_FocusControl = edtavMarhsal1_Internalname;
					wbErr = true;
					AV22MarHSal1 = 0;
				}
				else
				{
					AV22MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
				}
				AV112MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
					GX_FocusControl = edtavMarhing2_Internalname;
					wbErr = true;
					AV21MarHIng2 = 0;
				}
				else
				{
					AV21MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
				}
				AV113MarHIng2Str = cgiGet( edtavMarhing2str_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
					GX_FocusControl = edtavMarhsal2_Internalname;
					wbErr = true;
					AV23MarHSal2 = 0;
				}
				else
				{
					AV23MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
				}
				AV114MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname);
				AV38btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname);
				AV35btnCopiar = cgiGet( edtavBtncopiar_Internalname);
				AV39btnPegar = cgiGet( edtavBtnpegar_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
					GX_FocusControl = edtavHmid_Internalname;
					wbErr = true;
					AV17HMId = 0;
				}
				else
				{
					AV17HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
				}
				AV61HMDesc = cgiGet( edtavHmdesc_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
					GX_FocusControl = edtavHmhing1_Internalname;
					wbErr = true;
					AV13HMHIng1 = 0;
				}
				else
				{
					AV13HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
				}
				AV115HMHIng1Str = cgiGet( edtavHmhing1str_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
					GX_FocusControl = edtavHmhsal1_Internalname;
					wbErr = true;
					AV15HMHSal1 = 0;
				}
				else
				{
					AV15HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
				}
				AV116HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
					GX_FocusControl = edtavHmhing2_Internalname;
					wbErr = true;
					AV14HMHIng2 = 0;
				}
				else
				{
					AV14HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
				}
				AV117HMHIng2Str = cgiGet( edtavHmhing2str_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
					GX_FocusControl = edtavHmhsal2_Internalname;
					wbErr = true;
					AV16HMHSal2 = 0;
				}
				else
				{
					AV16HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
				}
				AV118HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
					GX_FocusControl = edtavCrohsextras_Internalname;
					wbErr = true;
					AV6CroHsExtras = 0;
				}
				else
				{
					AV6CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
				}
				AV119CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
				AV44CroCCId = cgiGet( edtavCroccid_Internalname);
				AV37btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname);
				AV34btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
				AV36btnEliminarJornada = cgiGet( edtavBtneliminarjornada_Internalname);
				AV107MMarcas = cgiGet( edtavMmarcas_Internalname);
				AV69lstConceptos = cgiGet( edtavLstconceptos_Internalname);
				AV70lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
					GX_FocusControl = edtavMarnrojornada_Internalname;
					wbErr = true;
					AV81MarNroJornada = 0;
				}
				else
				{
					AV81MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", "."));
				}
				if ( context.localUtil.VCDateTime( cgiGet( edtavMarfecha_Internalname), 0, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", "Mar Fecha"), 1, "vMARFECHA");
					GX_FocusControl = edtavMarfecha_Internalname;
					wbErr = true;
					AV74MarFecha = DateTime.MinValue;
				}
				else
				{
					AV74MarFecha = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavMarfecha_Internalname), 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARDIANUM");
					GX_FocusControl = edtavMardianum_Internalname;
					wbErr = true;
					AV72MarDiaNum = 0;
				}
				else
				{
					AV72MarDiaNum = (short)(context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", "."));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
					GX_FocusControl = edtavCrohsextrasc_Internalname;
					wbErr = true;
					AV46CroHsExtrasC = 0;
				}
				else
				{
					AV46CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
					GX_FocusControl = edtavHmhing1c_Internalname;
					wbErr = true;
					AV62HMHIng1C = 0;
				}
				else
				{
					AV62HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
					GX_FocusControl = edtavHmhing2c_Internalname;
					wbErr = true;
					AV63HMHIng2C = 0;
				}
				else
				{
					AV63HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
					GX_FocusControl = edtavHmhsal1c_Internalname;
					wbErr = true;
					AV64HMHSal1C = 0;
				}
				else
				{
					AV64HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
					GX_FocusControl = edtavHmhsal2c_Internalname;
					wbErr = true;
					AV65HMHSal2C = 0;
				}
				else
				{
					AV65HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
					GX_FocusControl = edtavHmidc_Internalname;
					wbErr = true;
					AV66HMIdC = 0;
				}
				else
				{
					AV66HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
				}
				if ( ( AV17HMId != AV66HMIdC ) && ( AV17HMId != 0 ) || (AV13HMHIng1!=AV62HMHIng1C) || (AV14HMHIng2!=AV63HMHIng2C) || (AV15HMHSal1!=AV64HMHSal1C) || (AV16HMHSal2!=AV65HMHSal2C) || (AV6CroHsExtras!=AV46CroHsExtrasC) || ( StringUtil.StrCmp(AV44CroCCId, AV45CroCCIdC) != 0 ) )
				{
					GXt_char8 = "G";
					GXt_char7 = "";
					new GeneXus.Programs.pgrabacronograma(context ).execute(  ref  GXt_char8,  ref  AV74MarFecha,  ref  AV57FunId,  ref  AV81MarNroJornada,  ref  GXt_char7,  ref  AV17HMId,  ref  AV6CroHsExtras,  ref  AV13HMHIng1,  ref  AV15HMHSal1,  ref  AV14HMHIng2,  ref  AV16HMHSal2,  ref  AV44CroCCId) ;
					AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV74MarFecha, "99/99/99"));
					AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
					AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV81MarNroJornada), 1, 0));
					AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
					AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
					AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
					AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
					AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
					AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
					AssignAttri("", false, edtavCroccid_Internalname, AV44CroCCId);
				}
				else
				{
					GXt_char5 = "B";
					GXt_char4 = "";
					new GeneXus.Programs.pgrabacronograma(context ).execute(  ref  GXt_char5,  ref  AV74MarFecha,  ref  AV57FunId,  ref  AV81MarNroJornada,  ref  GXt_char4,  ref  AV17HMId,  ref  AV6CroHsExtras,  ref  AV13HMHIng1,  ref  AV15HMHSal1,  ref  AV14HMHIng2,  ref  AV16HMHSal2,  ref  AV44CroCCId) ;
					AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV74MarFecha, "99/99/99"));
					AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
					AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV81MarNroJornada), 1, 0));
					AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
					AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
					AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
					AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
					AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
					AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
					AssignAttri("", false, edtavCroccid_Internalname, AV44CroCCId);
				}
			}
			if ( nGXsfl_53_fel_idx == 0 )
			{
				nGXsfl_53_idx = 1;
				sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
				SubsflControlProps_532( ) ;
			}
			nGXsfl_53_fel_idx = 1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Encryption.Crypto.GetEncryptionKey( ), Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "lismarunfun.aspx"+UrlEncode(StringUtil.RTrim(AV121EsSupervisor));
			CallWebObject(formatLink("lismarunfun.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			/*  Sending Event outputs  */
			context.wjLocDisableFrm = 1;
		}

		protected void E240U2( )
		{
			/* 'Agregar Jornada' Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV94Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV60Hay, "S") == 0 ) )
			{
				GX_msglist.addItem("No puede agregar jornadas, esta tabla se copia automáticamente.");
			}
			else
			{
				GXt_char8 = "";
				GXt_int9 = 1;
				new GeneXus.Programs.pobtienejornada(context ).execute(  ref  AV74MarFecha,  ref  AV57FunId, ref  GXt_char8, ref  GXt_int9,  ref  AV82MarNroJornadaAux, ref  AV40Cancela) ;
				AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV74MarFecha, "99/99/99"));
				AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
				AssignAttri("", false, "AV82MarNroJornadaAux", StringUtil.Str( (decimal)(AV82MarNroJornadaAux), 1, 0));
				AssignAttri("", false, "AV40Cancela", AV40Cancela);
				if ( StringUtil.StrCmp(AV40Cancela, "S") == 0 )
				{
					Gx_msg = "No puede agregar más jornadas al dia " + context.localUtil.Format(AV74MarFecha, "99/99/99");
					GX_msglist.addItem(Gx_msg);
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Encryption.Crypto.GetEncryptionKey( ), Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Encryption.Crypto.GetServerKey( ));
					GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74MarFecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV82MarNroJornadaAux,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(AV57FunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV59GHId)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV68JornadaMultiple,1,0));
					context.PopUp(formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {""});
					S152 ();
					if (returnInSub) return;
				}
			}
			/*  Sending Event outputs  */
		}

		protected void E250U2( )
		{
			/* 'Eliminar Jornada' Routine */
			returnInSub = false;
			if ( ! (DateTime.MinValue==AV74MarFecha) )
			{
				if ( ( StringUtil.StrCmp(AV94Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV60Hay, "S") == 0 ) )
				{
					GX_msglist.addItem("No puede eliminar jornadas, esta tabla se copia automaticamente");
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Encryption.Crypto.GetEncryptionKey( ), Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Encryption.Crypto.GetServerKey( ));
					GXEncryptionTmp = "confirmelijornada.aspx"+UrlEncode(DateTimeUtil.FormatDateParm(AV74MarFecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV57FunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV81MarNroJornada,1,0));
					context.PopUp(formatLink("confirmelijornada.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV74MarFecha","AV57FunId","AV81MarNroJornada"});
					S152 ();
					if (returnInSub) return;
				}
			}
			/*  Sending Event outputs  */
		}

	}
}
