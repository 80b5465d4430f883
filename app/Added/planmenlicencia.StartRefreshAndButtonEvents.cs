using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   // Events of the page planmenlicencia (030) that its own code calls or its event map binds and
   // that none of its files holds: Start, Refresh, 'Renovar', 'Ayuda', the lines per page, the
   // Excel export and the month steps.
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start: the signed-in employee, the year range and the leave group's attribute (S112), the
      /// groups he supervises, the closing date, this month, the lines per page; the grid is loaded
      /// on the first refresh.
      /// </summary>
      protected void E15402( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV70SdtGlobal) ;
         S112 ();
         if (returnInSub) return;
         AV68gruposSupervisados.Clear();
         /* Using cursor H00402 */
         pr_default.execute(0, new Object[] {AV70SdtGlobal.gxTpr_Funid, AV6FunAId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1291SupFunAId = H00402_A1291SupFunAId[0];
            A1290SupFunId = H00402_A1290SupFunId[0];
            A1292SupA = H00402_A1292SupA[0];
            AV68gruposSupervisados.Add(A1292SupA, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor H00403 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A347CfId = H00403_A347CfId[0];
            A376CfFchCierr = H00403_A376CfFchCierr[0];
            n376CfFchCierr = H00403_n376CfFchCierr[0];
            AV74FechaCierre = A376CfFchCierr;
            AssignAttri("", false, "AV74FechaCierre", context.localUtil.Format(AV74FechaCierre, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV74FechaCierre, context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         AV13serverDate = DateTimeUtil.ServerDate( context, pr_default);
         AV32mes = (short)(DateTimeUtil.Month( AV13serverDate));
         AssignAttri("", false, "AV32mes", StringUtil.LTrimStr( (decimal)(AV32mes), 2, 0));
         AV16anio = (short)(DateTimeUtil.Year( AV13serverDate));
         AssignAttri("", false, "AV16anio", StringUtil.LTrimStr( (decimal)(AV16anio), 4, 0));
         AV76LineasPorPagina = 12;
         AssignAttri("", false, "AV76LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV76LineasPorPagina), 4, 0));
         GXt_char2 = "PlanMenLic";
         GXt_char1 = "Lineas";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV76LineasPorPagina) ;
         AssignAttri("", false, "AV76LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV76LineasPorPagina), 4, 0));
         subGrid1_Rows = AV76LineasPorPagina;
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
         AV77cargarGrid = true;
         AssignAttri("", false, "AV77cargarGrid", AV77cargarGrid);
      }

      /// <summary>
      /// Refresh: the month's first and last day; the grid is loaded again (S132) when an event asked
      /// for it, else it is the one the form posted back; then the days' titles and colours (S122)
      /// and the free employees of each day (S142). The totals show only with rows.
      /// </summary>
      protected void E16402( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         lblTbmasde400_Visible = 0;
         AssignProp("", false, lblTbmasde400_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmasde400_Visible), 5, 0), true);
         AV24fecInicioMes = context.localUtil.YMDToD( AV16anio, AV32mes, 1);
         AssignAttri("", false, "AV24fecInicioMes", context.localUtil.Format(AV24fecInicioMes, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECINICIOMES", GetSecureSignedToken( "", AV24fecInicioMes, context));
         AV23fecFinMes = DateTimeUtil.DateEndOfMonth( AV24fecInicioMes);
         AssignAttri("", false, "AV23fecFinMes", context.localUtil.Format(AV23fecFinMes, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECFINMES", GetSecureSignedToken( "", AV23fecFinMes, context));
         if ( AV77cargarGrid )
         {
            AV12SDTPlanMenLicenciaGrid.Clear();
            gx_BV124 = true;
            S132 ();
            if (returnInSub) return;
            AV77cargarGrid = false;
            AssignAttri("", false, "AV77cargarGrid", AV77cargarGrid);
         }
         S122 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         tblTabletotales_Visible = ((AV12SDTPlanMenLicenciaGrid.Count==0) ? 0 : 1);
         AssignProp("", false, tblTabletotales_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletotales_Visible), 5, 0), true);
      }

      protected void E11402( )
      {
         /* 'Renovar' Routine */
         returnInSub = false;
         AV77cargarGrid = true;
         AssignAttri("", false, "AV77cargarGrid", AV77cargarGrid);
         context.DoAjaxRefresh();
      }

      protected void E12402( )
      {
         /* 'Ayuda' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         AV14url = formatLink("planmenlicencia.aspx");
         GXEncryptionTmp = "redireccion.aspx"+UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_planmenlicencia.htm")) + "," + UrlEncode(StringUtil.RTrim(AV14url));
         CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// A new number of lines per page: the grid's page size, kept as the user's preference, and
      /// the grid loaded again.
      /// </summary>
      protected void E13402( )
      {
         /* Lineasporpagina_Controlvaluechanged Routine */
         returnInSub = false;
         subGrid1_Rows = AV76LineasPorPagina;
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
         GXt_char2 = "PlanMenLic";
         GXt_char1 = "Lineas";
         GXt_int3 = 0;
         new ppargn40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV76LineasPorPagina) ;
         AssignAttri("", false, "AV76LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV76LineasPorPagina), 4, 0));
         AV77cargarGrid = true;
         AssignAttri("", false, "AV77cargarGrid", AV77cargarGrid);
         context.DoAjaxRefresh();
      }

      protected void E17402( )
      {
         /* 'ExcelExporta' Routine */
         returnInSub = false;
         if ( AV12SDTPlanMenLicenciaGrid.Count > 0 )
         {
            new planmenlicenciatoxlsx(context ).execute(  AV16anio,  AV32mes,  AV12SDTPlanMenLicenciaGrid) ;
         }
      }

      protected void E50401( )
      {
         /* 'MesAnterior' Routine */
         returnInSub = false;
         if ( AV32mes == 1 )
         {
            AV32mes = 12;
            AV16anio = (short)(AV16anio-1);
         }
         else
         {
            AV32mes = (short)(AV32mes-1);
         }
         AssignAttri("", false, "AV32mes", StringUtil.LTrimStr( (decimal)(AV32mes), 2, 0));
         AssignAttri("", false, "AV16anio", StringUtil.LTrimStr( (decimal)(AV16anio), 4, 0));
         AV77cargarGrid = true;
         AssignAttri("", false, "AV77cargarGrid", AV77cargarGrid);
         context.DoAjaxRefresh();
      }

      protected void E51401( )
      {
         /* 'MesSiguiente' Routine */
         returnInSub = false;
         if ( AV32mes == 12 )
         {
            AV32mes = 1;
            AV16anio = (short)(AV16anio+1);
         }
         else
         {
            AV32mes = (short)(AV32mes+1);
         }
         AssignAttri("", false, "AV32mes", StringUtil.LTrimStr( (decimal)(AV32mes), 2, 0));
         AssignAttri("", false, "AV16anio", StringUtil.LTrimStr( (decimal)(AV16anio), 4, 0));
         AV77cargarGrid = true;
         AssignAttri("", false, "AV77cargarGrid", AV77cargarGrid);
         context.DoAjaxRefresh();
      }

   }

}
