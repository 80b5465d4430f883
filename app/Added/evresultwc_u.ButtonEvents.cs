using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   // Events and routines of the web component evresultwc_u (015) that its code calls or its event map
   // names and that none of its files holds.
   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A position of the evaluation (the cursor's row in AV48EvOCarIdAux/AV47EvOCarDesc1Aux) goes into
      /// the position filter once.
      /// </summary>
      protected void S113( )
      {
         /* 'CARGACOMBOCARGO' Routine */
         returnInSub = false;
         AV44CargoExiste = false;
         AV55i = 1;
         while ( AV55i <= 500 )
         {
            if ( AV59VEvOCarId[AV55i-1] == 0 )
            {
               if (true) break;
            }
            if ( AV59VEvOCarId[AV55i-1] == AV48EvOCarIdAux )
            {
               AV44CargoExiste = true;
               if (true) break;
            }
            AV55i = (short)(AV55i+1);
         }
         if ( ! AV44CargoExiste && ( AV55i <= 500 ) )
         {
            AV59VEvOCarId[AV55i-1] = AV48EvOCarIdAux;
            cmbavEvocaridfiltro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV48EvOCarIdAux), 4, 0)), AV47EvOCarDesc1Aux, 0);
         }
      }

      /// <summary>
      /// The employee prompt, which returns the evaluee filter.
      /// </summary>
      protected void E161D2( )
      {
         /* 'SelEvOFunId' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(0, 1, 0))+","+UrlEncode(StringUtil.RTrim("N"))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV51EvOFunIdFiltro"});
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Its event map gives it no value and no control of the layout posts it.
      /// </summary>
      protected void E211D2( )
      {
         /* 'SelEvCFunId' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Adding evaluees: the page that chooses the people to evaluate, for this evaluation; the list
      /// is drawn again after it.
      /// </summary>
      protected void E171D2( )
      {
         /* 'Agregar' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "selevaluados.aspx"+UrlEncode(StringUtil.LTrimStr(AV21EvId,8,0));
         context.PopUp(formatLink("selevaluados.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         context.DoAjaxRefreshCmp(sPrefix);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Deleting the row's evaluee: its keys are kept and the confirmation asked; the refresh deletes it
      /// once the answer (AV57respuesta) is "S".
      /// </summary>
      protected void E221D2( )
      {
         /* 'Eliminar' Routine */
         returnInSub = false;
         AV39EvOFunIdElim = A1156EvOFunId;
         AssignAttri(sPrefix, false, "AV39EvOFunIdElim", StringUtil.LTrimStr( (decimal)(AV39EvOFunIdElim), 9, 0));
         AV38EvOCarIdElim = A1160EvOCarId;
         AssignAttri(sPrefix, false, "AV38EvOCarIdElim", StringUtil.LTrimStr( (decimal)(AV38EvOCarIdElim), 4, 0));
         AV40EvRFunIdElim = A1157EvRFunId;
         AssignAttri(sPrefix, false, "AV40EvRFunIdElim", StringUtil.LTrimStr( (decimal)(AV40EvRFunIdElim), 9, 0));
         Gx_msg = "¿Elimina el evaluado "+StringUtil.Trim( A1158EvOFunApeN)+" del evaluador "+StringUtil.Trim( A1159EvRFunApeN)+"?";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV57respuesta"});
         context.DoAjaxRefreshCmp(sPrefix);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Its event map gives it no value: nothing in the code tells what it opens.
      /// </summary>
      protected void E111D1( )
      {
         /* 'CopiaEval' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// The row's evaluation form (resulevalcomp_u, whose parameters are the mode, the evaluation, the
      /// evaluee, the position, the evaluator, the caller and the score text).
      /// </summary>
      protected void E231D2( )
      {
         /* 'Ver' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim(AV25modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1156EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1160EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1157EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV37Llamador)) + "," + UrlEncode(StringUtil.RTrim(AV26Puntaje));
         AV67url = formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         CallWebObject(AV67url);
         context.wjLocDisableFrm = 1;
      }

      public void Valid_Evofunid( )
      {
      }

      public void Valid_Evrfunid( )
      {
      }

      public void Valid_Evcfunid( )
      {
      }

      public void Valid_Evocarid( )
      {
      }

   }

}
