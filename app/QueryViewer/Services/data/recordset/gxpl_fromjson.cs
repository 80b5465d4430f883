/*
 * Parses a JSON array held in a string as the element type named by a one-letter code and returns
 * every element as text in a string collection, with a flag saying whether the parse succeeded.
 * Callers use execute for both outputs, executeUdp to get the flag as the return value, or
 * executeSubmit to queue a separate instance on the thread pool without waiting for it. Each path
 * sets the inputs first, then calls initialize to reset the typed collections, then runs
 * executePrivate, which parses, converts each element and finishes with cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_fromjson : GXProcedure
	{
      /// <summary>
      /// Loop cursor for the integer branch. Each branch has its own cursor, and every loop runs
      /// from 1 up to Count because these collections are indexed from 1.
      /// </summary>
      private int AV33GXV1;
      private int AV26Integer;
      private decimal AV27Real;
      private string AV10ColStr ;
      private string AV28Type ;
      private DateTime AV25DateTime ;
      private DateTime AV24Date ;
      private bool AV15ValidJSON ;
      private bool AV18Boolean ;
      private bool GXt_boolean1 ;
      private Guid AV30GUID ;
      private GxSimpleCollection<decimal> AV23ColReal ;
      private GxSimpleCollection<int> AV22ColInteger ;
      private GxSimpleCollection<DateTime> AV20ColDate ;
      private GxSimpleCollection<DateTime> AV21ColDateTime ;
      private GxSimpleCollection<bool> AV19ColBoolean ;
      private GxSimpleCollection<Guid> AV29ColGUID ;
      private GxSimpleCollection<string> aP2_Col ;
      private bool aP3_ValidJSON ;
      /// <summary>
      /// Result collection. The geopoint branch replaces it with the one its callee returns instead
      /// of filling it.
      /// </summary>
      private GxSimpleCollection<string> AV9Col ;
		public gxpl_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

      public gxpl_fromjson( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ColStr ,
                           string aP1_Type ,
                           out GxSimpleCollection<string> aP2_Col ,
                           out bool aP3_ValidJSON )
      {
         // Inputs are stored before initialize, which leaves the string and the type code alone
         // but replaces every collection, including the result collection set two lines below.
         this.AV10ColStr = aP0_ColStr;
         this.AV28Type = aP1_Type;
         this.AV9Col = new GxSimpleCollection<string>() ;
         this.AV15ValidJSON = false ;
         initialize();
         executePrivate();
         aP2_Col=this.AV9Col;
         aP3_ValidJSON=this.AV15ValidJSON;
      }

      public bool executeUdp( string aP0_ColStr ,
                              string aP1_Type ,
                              out GxSimpleCollection<string> aP2_Col )
      {
         execute(aP0_ColStr, aP1_Type, out aP2_Col, out aP3_ValidJSON);
         return AV15ValidJSON ;
      }

      public void executeSubmit( string aP0_ColStr ,
                                 string aP1_Type ,
                                 out GxSimpleCollection<string> aP2_Col ,
                                 out bool aP3_ValidJSON )
      {
         gxpl_fromjson objgxpl_fromjson;
         objgxpl_fromjson = new gxpl_fromjson();
         objgxpl_fromjson.AV10ColStr = aP0_ColStr;
         objgxpl_fromjson.AV28Type = aP1_Type;
         objgxpl_fromjson.AV9Col = new GxSimpleCollection<string>() ;
         objgxpl_fromjson.AV15ValidJSON = false ;
         objgxpl_fromjson.context.SetSubmitInitialConfig(context);
         objgxpl_fromjson.initialize();
         // The queued instance has its own fields and a context configured from this one. The call
         // returns as soon as the work item is queued and does not wait for the parse.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objgxpl_fromjson);
         aP2_Col=this.AV9Col;
         aP3_ValidJSON=this.AV15ValidJSON;
      }

      /// <summary>
      /// Runs on a pool thread. Any exception is written to the event log and then rethrown, so it
      /// still surfaces.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_fromjson)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The result starts empty, so a branch whose parse fails returns an empty collection with
         // the flag false.
         AV9Col.Clear();
         if ( StringUtil.StrCmp(AV28Type, "I") == 0 )
         {
            // The flag is exactly what the typed parse reports, and elements are copied only when
            // it is true.
            AV15ValidJSON = AV22ColInteger.FromJSonString(AV10ColStr, null);
            if ( AV15ValidJSON )
            {
               AV33GXV1 = 1;
               while ( AV33GXV1 <= AV22ColInteger.Count )
               {
                  AV26Integer = AV22ColInteger.GetNumeric(AV33GXV1);
                  // Str with length 8 and no decimals pads the number on the left, and Trim
                  // removes that padding, so 42 becomes "42".
                  AV9Col.Add(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Integer), 8, 0)), 0);
                  AV33GXV1 = (int)(AV33GXV1+1);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV28Type, "R") == 0 )
         {
            AV15ValidJSON = AV23ColReal.FromJSonString(AV10ColStr, null);
            if ( AV15ValidJSON )
            {
               AV34GXV2 = 1;
               while ( AV34GXV2 <= AV23ColReal.Count )
               {
                  AV27Real = AV23ColReal.GetNumeric(AV34GXV2);
                  // Two decimals are always kept, so after trimming 3.5 becomes "3.50" and 7
                  // becomes "7.00".
                  AV9Col.Add(StringUtil.Trim( StringUtil.Str( AV27Real, 18, 2)), 0);
                  AV34GXV2 = (int)(AV34GXV2+1);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV28Type, "B") == 0 )
         {
            AV15ValidJSON = AV19ColBoolean.FromJSonString(AV10ColStr, null);
            if ( AV15ValidJSON )
            {
               AV35GXV3 = 1;
               while ( AV35GXV3 <= AV19ColBoolean.Count )
               {
                  AV18Boolean = (bool)(AV19ColBoolean.Item(AV35GXV3));
                  // Each boolean is turned into text by BoolToStr and then trimmed.
                  AV9Col.Add(StringUtil.Trim( StringUtil.BoolToStr( AV18Boolean)), 0);
                  AV35GXV3 = (int)(AV35GXV3+1);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV28Type, "D") == 0 )
         {
            AV15ValidJSON = AV20ColDate.FromJSonString(AV10ColStr, null);
            if ( AV15ValidJSON )
            {
               AV36GXV4 = 1;
               while ( AV36GXV4 <= AV20ColDate.Count )
               {
                  AV24Date = AV20ColDate.GetDatetime(AV36GXV4);
                  // Dates and date-times are formatted by two separate procedures that share this
                  // context, with one new procedure instance per element.
                  AV9Col.Add(new gxpl_datetojsonstring(context).executeUdp( AV24Date), 0);
                  AV36GXV4 = (int)(AV36GXV4+1);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV28Type, "T") == 0 )
         {
            AV15ValidJSON = AV21ColDateTime.FromJSonString(AV10ColStr, null);
            if ( AV15ValidJSON )
            {
               AV37GXV5 = 1;
               while ( AV37GXV5 <= AV21ColDateTime.Count )
               {
                  AV25DateTime = AV21ColDateTime.GetDatetime(AV37GXV5);
                  AV9Col.Add(new gxpl_datetimetojsonstring(context).executeUdp( AV25DateTime), 0);
                  AV37GXV5 = (int)(AV37GXV5+1);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV28Type, "G") == 0 )
         {
            AV15ValidJSON = AV29ColGUID.FromJSonString(AV10ColStr, null);
            if ( AV15ValidJSON )
            {
               AV38GXV6 = 1;
               while ( AV38GXV6 <= AV29ColGUID.Count )
               {
                  AV30GUID = (Guid)(AV29ColGUID.Item(AV38GXV6));
                  // Guid.ToString gives the hyphenated 36-character form, and Trim leaves it
                  // unchanged.
                  AV9Col.Add(StringUtil.Trim( AV30GUID.ToString()), 0);
                  AV38GXV6 = (int)(AV38GXV6+1);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV28Type, "P") == 0 )
         {
            // Geographic points are handled entirely by another procedure, which supplies both the
            // result collection and the flag through its out arguments.
            GXt_boolean1 = AV15ValidJSON;
            new gxpl_geopointfromjson(context ).execute( AV10ColStr, out  AV9Col, out  GXt_boolean1) ;
            AV15ValidJSON = GXt_boolean1;
         }
         else
         {
            // Any other code, an empty one included, parses the array straight into the string
            // collection with no conversion.
            AV15ValidJSON = AV9Col.FromJSonString(AV10ColStr, null);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance built its own context through the
      /// parameterless constructor. An instance that was handed the caller's context leaves those
      /// connections open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body, because nothing in this procedure opens cursors.
      /// </summary>
      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Replaces every collection and resets the scalars, so repeated calls on one instance carry
      /// no elements over. It also clears the context's error code.
      /// </summary>
      public override void initialize( )
      {
         AV9Col = new GxSimpleCollection<string>();
         AV22ColInteger = new GxSimpleCollection<int>();
         AV23ColReal = new GxSimpleCollection<decimal>();
         AV19ColBoolean = new GxSimpleCollection<bool>();
         AV20ColDate = new GxSimpleCollection<DateTime>();
         AV24Date = DateTime.MinValue;
         AV21ColDateTime = new GxSimpleCollection<DateTime>();
         AV25DateTime = (DateTime)(DateTime.MinValue);
         AV29ColGUID = new GxSimpleCollection<Guid>();
         AV30GUID = Guid.Empty;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop cursors for the real, boolean, date, date-time and GUID branches.
      /// </summary>
      private int AV34GXV2 ;
      private int AV35GXV3 ;
      private int AV36GXV4 ;
      private int AV37GXV5 ;
      private int AV38GXV6 ;
   }

}
