/*
 * Finds the 1-based position of a field in a field collection by name and reports whether the
 * match was exact. The first pass compares names without regard to case. If that finds nothing and
 * partial matching is allowed, a second pass accepts a searched name that ends with "." followed
 * by a field's name. The index is 0 when neither pass matches. executeUdp returns the exact-match
 * flag and hands the index back through its out parameter.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace QueryViewer.Services
{
   public class gxpl_getfieldindexbyname : GXProcedure
   {
      /// <summary>
      /// This constructor owns its context, so cleanup closes its connections; the constructor that
      /// takes a context shares the caller's.
      /// </summary>
      public gxpl_getfieldindexbyname( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getfieldindexbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           string aP1_FieldName ,
                           bool aP2_AllowPartialMatch ,
                           out int aP3_FieldIndex ,
                           out bool aP4_ExactMatch )
      {
         this.AV13Fields = aP0_Fields;
         this.AV9FieldName = aP1_FieldName;
         this.AV14AllowPartialMatch = aP2_AllowPartialMatch;
         this.AV12FieldIndex = 0 ;
         this.AV8ExactMatch = false ;
         initialize();
         executePrivate();
         aP3_FieldIndex=this.AV12FieldIndex;
         aP4_ExactMatch=this.AV8ExactMatch;
      }

      public bool executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                              string aP1_FieldName ,
                              bool aP2_AllowPartialMatch ,
                              out int aP3_FieldIndex )
      {
         execute(aP0_Fields, aP1_FieldName, aP2_AllowPartialMatch, out aP3_FieldIndex, out aP4_ExactMatch);
         return AV8ExactMatch ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 string aP1_FieldName ,
                                 bool aP2_AllowPartialMatch ,
                                 out int aP3_FieldIndex ,
                                 out bool aP4_ExactMatch )
      {
         gxpl_getfieldindexbyname objgxpl_getfieldindexbyname;
         objgxpl_getfieldindexbyname = new gxpl_getfieldindexbyname();
         objgxpl_getfieldindexbyname.AV13Fields = aP0_Fields;
         objgxpl_getfieldindexbyname.AV9FieldName = aP1_FieldName;
         objgxpl_getfieldindexbyname.AV14AllowPartialMatch = aP2_AllowPartialMatch;
         objgxpl_getfieldindexbyname.AV12FieldIndex = 0 ;
         objgxpl_getfieldindexbyname.AV8ExactMatch = false ;
         objgxpl_getfieldindexbyname.context.SetSubmitInitialConfig(context);
         objgxpl_getfieldindexbyname.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getfieldindexbyname);
         aP3_FieldIndex=this.AV12FieldIndex;
         aP4_ExactMatch=this.AV8ExactMatch;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getfieldindexbyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Positions start at 1 to match the collection's Item indexing, which leaves 0 free to
         // mean "not found".
         AV12FieldIndex = 0;
         AV10i = 1;
         while ( AV10i <= AV13Fields.Count )
         {
            // Both names go through Upper, so "Amount" and "AMOUNT" match. The loop stops at the
            // first match, so when names repeat, the lowest position wins.
            if ( StringUtil.StrCmp(StringUtil.Upper(((Sdtgxpl_Field)AV13Fields.Item(AV10i)).gxTpr_Name), StringUtil.Upper( AV9FieldName)) == 0 )
            {
               AV12FieldIndex = AV10i;
               AV8ExactMatch = true;
               if (true) break;
            }
            AV10i = (int)(AV10i+1);
         }
         // The second pass runs only when the first found nothing, so an exact match always takes
         // priority over a suffix match.
         if ( ( AV12FieldIndex == 0 ) && AV14AllowPartialMatch )
         {
            /* If we are dealing with a DMFE N:1, the we need to match against the field name, without the
               relation name prefixed */
            AV10i = 1;
            while ( AV10i <= AV13Fields.Count )
            {
               // For example, searching "Customer.Name" against the fields "Id" and "Name" tests
               // whether "CUSTOMER.NAME" ends with ".ID" and then with ".NAME", and returns 2 with
               // ExactMatch false. A searched name with no dot never matches here, because the
               // suffix always begins with ".".
               if ( StringUtil.EndsWith( StringUtil.Upper( AV9FieldName), "."+StringUtil.Upper( ((Sdtgxpl_Field)AV13Fields.Item(AV10i)).gxTpr_Name)) )
               {
                  AV12FieldIndex = AV10i;
                  AV8ExactMatch = false;
                  if (true) break;
               }
               AV10i = (int)(AV10i+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The index and flag are not reset here: execute sets them before calling initialize, and
         // executePrivate resets the index again.
         context.Gx_err = 0;
      }

      private int AV12FieldIndex ;
      private int AV10i ;
      private string AV9FieldName ;
      private bool AV14AllowPartialMatch ;
      private bool AV8ExactMatch ;
      private int aP3_FieldIndex ;
      private bool aP4_ExactMatch ;
      private GXBaseCollection<Sdtgxpl_Field> AV13Fields ;
   }

}
