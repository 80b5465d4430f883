/*
 * Builds a per-employee leave summary and then arranges the leave-plan grid for display. S142
 * reads rows from cursor 3 and processes only the first of each run of rows with the same FunId.
 * An employee is kept when their attribute value matches a supervised group and, if one is given,
 * the group filter. For each kept employee it calculates leave balances through pcalclicencia,
 * pushes them to the client with signed hidden fields, rounds one figure through predond and adds
 * a summary item to AV104SDTFunIdFunAL. It then calls S152, sorts AV17SDTPlanLicenciaGrid by the
 * chosen order and blanks values repeated on consecutive rows.
 */
using System;
using System.Data;
using System.Reflection.Emit;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebRemoting;

namespace GeneXus.Programs {
   public partial class planlicenciasupervisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S142( )
      {
         // The flag is cleared here so that only a return requested by S152 during this run can
         // stop the sort and blanking steps at the end.
         returnInSub = false ;
         // The summary list and the previous-id marker are reset so that each call rebuilds the
         // list from scratch, and the first row always counts as a new employee.
         AV104SDTFunIdFunAL.Clear();
         AV39FunIdAnt = 0 ;
         // The filter values passed here must match the cursor parameters given to execute below:
         // the global FunId, the year twice, and the FunId filter.
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              AV40FunIdF ,
                                              A81FunId ,
                                              AV16SdtGlobal.gxTpr_Funid ,
                                              A118FunActEgr ,
                                              A145FunFecIngr ,
                                              AV21anio ,
                                              A151FunFecBaja } ,
                                              new int[]{
                                              3, 3, 10, 3, 10, 8, 10, 2, 8, 10
                                              }
         });
         /* Using cursor H003X5 */
         pr_default.execute(3, new Object[] {AV16SdtGlobal.gxTpr_Funid, AV21anio, AV21anio, AV40FunIdF});
         // The loop keeps fetching rows until the cursor status becomes 101, and each pass ends
         // with readNext.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A100CalFerId = H003X5_A100CalFerId[0] ;
            n100CalFerId = H003X5_n100CalFerId[0] ;
            A151FunFecBaja = H003X5_A151FunFecBaja[0] ;
            n151FunFecBaja = H003X5_n151FunFecBaja[0] ;
            A145FunFecIngr = H003X5_A145FunFecIngr[0] ;
            n145FunFecIngr = H003X5_n145FunFecIngr[0] ;
            A118FunActEgr = H003X5_A118FunActEgr[0] ;
            n118FunActEgr = H003X5_n118FunActEgr[0] ;
            A81FunId = H003X5_A81FunId[0] ;
            n81FunId = H003X5_n81FunId[0] ;
            A84FunApeNom = H003X5_A84FunApeNom[0] ;
            A82FunAL = H003X5_A82FunAL[0] ;
            n82FunAL = H003X5_n82FunAL[0] ;
            A101CalFerDsc = H003X5_A101CalFerDsc[0] ;
            A149DiLId = H003X5_A149DiLId[0] ;
            n149DiLId = H003X5_n149DiLId[0] ;
            A147FunFecReco = H003X5_A147FunFecReco[0] ;
            n147FunFecReco = H003X5_n147FunFecReco[0] ;
            A155FunHrsDiar = H003X5_A155FunHrsDiar[0] ;
            n155FunHrsDiar = H003X5_n155FunHrsDiar[0] ;
            A122FunMenJor = H003X5_A122FunMenJor[0] ;
            n122FunMenJor = H003X5_n122FunMenJor[0] ;
            A148FunDiasTra = H003X5_A148FunDiasTra[0] ;
            n148FunDiasTra = H003X5_n148FunDiasTra[0] ;
            A101CalFerDsc = H003X5_A101CalFerDsc[0] ;
            A118FunActEgr = H003X5_A118FunActEgr[0] ;
            n118FunActEgr = H003X5_n118FunActEgr[0] ;
            A84FunApeNom = H003X5_A84FunApeNom[0] ;
            // Only the first of consecutive rows with the same FunId is processed. For example,
            // rows with ids 7, 7, 9 run this block for the first 7 and for 9 only.
            if ( A81FunId != AV39FunIdAnt )
            {
               AV15FunId = A81FunId ;
               AV39FunIdAnt = A81FunId ;
               AV9FunApeNom = StringUtil.Trim( A84FunApeNom) ;
               AV8FunAL = A82FunAL ;
               AV5CalFerDsc = StringUtil.Trim( A101CalFerDsc) ;
               AV6DiLId = A149DiLId ;
               AV14FunFecRecono = A147FunFecReco ;
               AV13FunFecBaja = A151FunFecBaja ;
               // This call fetches the employee's attribute value for FunAL. The value is
               // upper-cased next, so the exact group comparison and the prefix comparison below
               // both work on upper case.
               new GeneXus.Programs.pgetvalatradicional(context ).execute(  AV15FunId,  AV8FunAL,  AV7FunAId, out  AV10FunAValF, out  AV11FunAValN, out  AV12FunAValor) ;
               AV12FunAValor = StringUtil.Upper( AV12FunAValor) ;
               AV66va = false ;
               AV131GXV16 = 1 ;
               // AV66va becomes true if the value equals any entry in the supervised-groups list.
               // The comparison is exact, and an empty list leaves it false.
               while ( AV131GXV16 <= AV43gruposSupervisados.Count )
               {
                  AV44grupoSupervisado = AV43gruposSupervisados.GetString(AV131GXV16);
                  if ( StringUtil.StrCmp(AV12FunAValor, AV44grupoSupervisado) == 0 )
                  {
                     AV66va = true ;
                  }
                  AV131GXV16 = (int)(AV131GXV16+1) ;
               }
               // When a group filter is set, it replaces the membership result, and only an
               // employee who already passed membership can pass. Mode 0 needs an exact match and
               // mode 1 needs a prefix match. For example, with value "ADMIN2" and filter "admin",
               // mode 0 rejects the employee and mode 1 accepts it. Any other mode rejects every
               // employee.
               if ( AV66va && ! String.IsNullOrEmpty(StringUtil.RTrim( AV42grupoLicenciaF)) )
               {
                  AV66va = false ;
                  if ( AV95ModalidadBusqueda == 0 )
                  {
                     if ( StringUtil.StrCmp(AV12FunAValor, StringUtil.Upper( AV42grupoLicenciaF)) == 0 )
                     {
                        AV66va = true ;
                     }
                  }
                  else if ( AV95ModalidadBusqueda == 1 )
                  {
                     if ( StringUtil.StartsWith( AV12FunAValor, StringUtil.Upper( AV42grupoLicenciaF)) )
                     {
                        AV66va = true ;
                     }
                  }
               }
               // A stored daily-hours value of zero is treated as 8 hours.
               if ( Convert.ToDecimal(0) == A155FunHrsDiar )
               {
                  AV93FunHrsDiar = 8 ;
               }
               else
               {
                  AV93FunHrsDiar = A155FunHrsDiar ;
               }
               AV96FunMenJor = A122FunMenJor ;
               // When the row has no working-days count, the count comes from the month or day
               // setting ("M" or "J"). For any other setting, AV89FunDiasTra keeps the value it
               // already held.
               if ( A148FunDiasTra == 0 )
               {
                  if ( StringUtil.StrCmp(A122FunMenJor, "M") == 0 )
                  {
                     AV89FunDiasTra = AV90diasM ;
                     AssignAttri("", false, "AV89FunDiasTra", StringUtil.LTrimStr( (decimal)(AV89FunDiasTra), 3, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89FunDiasTra), "ZZ9"), context));
                  }
                  else if ( StringUtil.StrCmp(A122FunMenJor, "J") == 0 )
                  {
                     AV89FunDiasTra = AV91diasJ ;
                     AssignAttri("", false, "AV89FunDiasTra", StringUtil.LTrimStr( (decimal)(AV89FunDiasTra), 3, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89FunDiasTra), "ZZ9"), context));
                  }
               }
               else
               {
                  AV89FunDiasTra = A148FunDiasTra ;
                  AssignAttri("", false, "AV89FunDiasTra", StringUtil.LTrimStr( (decimal)(AV89FunDiasTra), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89FunDiasTra), "ZZ9"), context));
               }
               if ( AV66va )
               {
                  // The balance calculation starts from 1 January of the selected year.
                  AV36FecCalculo = context.localUtil.YMDToD( AV21anio, 1, 1) ;
                  GXt_decimal7 = 0.00m ;
                  GXt_int6 = 0 ;
                  // All balance outputs come back through ref parameters. Each one is then sent to
                  // the client along with its signed hash field, so the client copy and the token
                  // stay consistent.
                  new GeneXus.Programs.pcalclicencia(context ).execute( ref  AV15FunId, ref  AV6DiLId, ref  AV89FunDiasTra, ref  AV93FunHrsDiar, ref  AV14FunFecRecono, ref  AV13FunFecBaja, ref  AV96FunMenJor, ref  AV36FecCalculo, ref  GXt_decimal7, 1,  AV77FechaCierre, ref  AV79GozAntGen, ref  AV80GozAntGoz, ref  AV81GozAntNog, ref  AV82LiqAntGen, ref  AV83LiqAntLiq, ref  AV84LiqAntNol, ref  AV85GozCorGen, ref  AV86LiqCorGen, ref  AV87DiasTraAnt, ref  AV88DiasTraCor, ref  GXt_int6) ;
                  AssignAttri("", false, "AV89FunDiasTra", StringUtil.LTrimStr( (decimal)(AV89FunDiasTra), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89FunDiasTra), "ZZ9"), context));
                  AssignAttri("", false, "AV79GozAntGen", StringUtil.LTrimStr( AV79GozAntGen, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTGEN", GetSecureSignedToken( "", context.localUtil.Format( AV79GozAntGen, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV80GozAntGoz", StringUtil.LTrimStr( AV80GozAntGoz, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTGOZ", GetSecureSignedToken( "", context.localUtil.Format( AV80GozAntGoz, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV81GozAntNog", StringUtil.LTrimStr( AV81GozAntNog, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTNOG", GetSecureSignedToken( "", context.localUtil.Format( AV81GozAntNog, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV82LiqAntGen", StringUtil.LTrimStr( AV82LiqAntGen, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTGEN", GetSecureSignedToken( "", context.localUtil.Format( AV82LiqAntGen, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV83LiqAntLiq", StringUtil.LTrimStr( AV83LiqAntLiq, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTLIQ", GetSecureSignedToken( "", context.localUtil.Format( AV83LiqAntLiq, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV84LiqAntNol", StringUtil.LTrimStr( AV84LiqAntNol, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTNOL", GetSecureSignedToken( "", context.localUtil.Format( AV84LiqAntNol, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV85GozCorGen", StringUtil.LTrimStr( AV85GozCorGen, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vGOZCORGEN", GetSecureSignedToken( "", context.localUtil.Format( AV85GozCorGen, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV86LiqCorGen", StringUtil.LTrimStr( AV86LiqCorGen, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vLIQCORGEN", GetSecureSignedToken( "", context.localUtil.Format( AV86LiqCorGen, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV87DiasTraAnt", StringUtil.LTrimStr( AV87DiasTraAnt, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDIASTRAANT", GetSecureSignedToken( "", context.localUtil.Format( AV87DiasTraAnt, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV88DiasTraCor", StringUtil.LTrimStr( AV88DiasTraCor, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDIASTRACOR", GetSecureSignedToken( "", context.localUtil.Format( AV88DiasTraCor, "ZZZZ9.99"), context));
                  // predond receives LiqAntGen, a factor of 1.00 and the rounding mode. Its last
                  // ref argument is seeded with the current AV32DiasAnt and then copied back into
                  // AV32DiasAnt, which becomes the DiasAnt stored in the summary item.
                  GXt_decimal7 = AV32DiasAnt ;
                  GXt_decimal8 = 1.00m ;
                  new GeneXus.Programs.predond(context ).execute( ref  AV82LiqAntGen, ref  GXt_decimal8, ref  AV92RedondeoModo, ref  GXt_decimal7) ;
                  AssignAttri("", false, "AV82LiqAntGen", StringUtil.LTrimStr( AV82LiqAntGen, 8, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTGEN", GetSecureSignedToken( "", context.localUtil.Format( AV82LiqAntGen, "ZZZZ9.99"), context));
                  AssignAttri("", false, "AV92RedondeoModo", StringUtil.LTrimStr( (decimal)(AV92RedondeoModo), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV92RedondeoModo), "ZZZ9"), context));
                  AV32DiasAnt = GXt_decimal7 ;
                  AssignAttri("", false, "AV32DiasAnt", StringUtil.LTrimStr( AV32DiasAnt, 12, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDIASANT", GetSecureSignedToken( "", context.localUtil.Format( AV32DiasAnt, "ZZZZZZZZ9.99"), context));
                  // A fresh item is created for each kept employee, so every entry in the summary
                  // list is a separate object.
                  AV105SDTFunIdFunALItem = new SdtSDTFunIdFunAL_SDTFunIdFunALItem(context);
                  AV105SDTFunIdFunALItem.gxTpr_Funid = AV15FunId;
                  AV105SDTFunIdFunALItem.gxTpr_Funal = AV8FunAL;
                  AV105SDTFunIdFunALItem.gxTpr_Funapenom = AV9FunApeNom;
                  AV105SDTFunIdFunALItem.gxTpr_Calferdsc = AV5CalFerDsc;
                  AV105SDTFunIdFunALItem.gxTpr_Diasant = AV32DiasAnt;
                  AV104SDTFunIdFunAL.Add(AV105SDTFunIdFunALItem, 0);
               }
            }
            AV39FunIdAnt = A81FunId ;
            // The size cap applies only when there is no group filter and no employee filter. It
            // is skipped for the case with pending days, a leave-type filter and type "LA".
            if ( AV17SDTPlanLicenciaGrid.Count >= 400 && String.IsNullOrEmpty(StringUtil.RTrim( AV42grupoLicenciaF)) && 0 == AV40FunIdF )
            {
               AV45ignora = false ;
               if ( AV29conDiasPendientes && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TLicIdF)) && StringUtil.StrCmp(AV18TLicTipo, "LA") == 0 )
               {
                  AV45ignora = true ;
               }
               if ( ! AV45ignora )
               {
                  // Once the grid holds 400 or more entries, the warning label is shown, the grid
                  // is emptied and the read loop stops. The cursor is still closed after the
                  // break.
                  lblTbmasde400_Visible = 1;
                  AssignProp("", false, lblTbmasde400_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmasde400_Visible), 5, 0), true);
                  AV17SDTPlanLicenciaGrid.Clear();
                  gx_BV95 = true;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* End For each line */
         S152 ();
         // If S152 asked to return, this routine exits before sorting and blanking, and the grid
         // is left in the order S152 produced.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // AV52orden picks the sort keys. Any value other than 0, 1 or 2 leaves the grid unsorted.
         if ( AV52orden == 0 )
         {
            AV17SDTPlanLicenciaGrid.Sort("FunApeNom,TLicDes,PLiFecInicioOrden");
            gx_BV95 = true ;
         }
         else if ( AV52orden == 1 )
         {
            AV17SDTPlanLicenciaGrid.Sort("PLiFecInicioOrden,FunApeNom,TLicDes");
            gx_BV95 = true ;
         }
         else if ( AV52orden == 2 )
         {
            AV17SDTPlanLicenciaGrid.Sort("FunApeNom,PLiFecInicioOrden,TLicDes");
            gx_BV95 = true ;
         }
         // Both markers are reset so that the first grid row is never treated as a repeat.
         AV39FunIdAnt = 0 ;
         AV61TLicDesAnt = "" ;
         AV132GXV17 = 1 ;
         // After sorting, this loop blanks values repeated on consecutive rows. For example, rows
         // (5,"Vac"), (5,"Vac"), (5,"Sick"): the second row loses its name, calendar, type label
         // and total days, and the third row loses only its name and calendar.
         while ( AV132GXV17 <= AV17SDTPlanLicenciaGrid.Count )
         {
            AV59SDTPlanLicenciaGridItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV132GXV17));
            if ( AV39FunIdAnt == AV59SDTPlanLicenciaGridItem.gxTpr_Funid )
            {
               AV59SDTPlanLicenciaGridItem.gxTpr_Funapenom = "";
               AV59SDTPlanLicenciaGridItem.gxTpr_Calferdsc = "";
            }
            // The type label and total days are blanked only when both the employee and the leave
            // type match the previous row. Blanking TotalDias leaves the first row of each group
            // as the only one that shows a total.
            if ( AV39FunIdAnt == AV59SDTPlanLicenciaGridItem.gxTpr_Funid )
            {
               if ( StringUtil.StrCmp(AV61TLicDesAnt, AV59SDTPlanLicenciaGridItem.gxTpr_Tlicdes) == 0 )
               {
                  AV59SDTPlanLicenciaGridItem.gxTpr_Tlicdesgrid = "";
                  AV59SDTPlanLicenciaGridItem.gxTpr_Totaldias = 0;
               }
            }
            // The markers take their values from each row after it is checked, so the comparison
            // is always with the row directly above, not with the first row of the group.
            AV39FunIdAnt = AV59SDTPlanLicenciaGridItem.gxTpr_Funid;
            AV61TLicDesAnt = AV59SDTPlanLicenciaGridItem.gxTpr_Tlicdes;
            AV132GXV17 = (int)(AV132GXV17+1) ;
         }
      }

   }

}
