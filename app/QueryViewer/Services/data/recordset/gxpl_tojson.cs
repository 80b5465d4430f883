/*
 * Turns a collection of strings into a JSON string of typed values, picking the element type from
 * a one-letter code. Code "P" hands the whole collection to gxpl_geopointtojson. Any other code
 * trims and converts each string, adds it to the collection for that type, and serializes only
 * that collection. The letters match those that gxpl_datatypeinfo produces, and any other code,
 * "C" included, keeps the values as trimmed strings. Each execute entry point copies inputs into
 * fields, calls initialize, then runs executePrivate, which ends in cleanup, so one run's state
 * lives in instance fields.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Linq;

namespace QueryViewer.Services.data.recordset
{
   public class gxpl_tojson : GXProcedure
   {
      /// <summary>
      /// Standalone instance that creates and owns its context and loads its data stores; IsMain
      /// makes cleanup close that context's connections.
      /// </summary>
      public gxpl_tojson( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested instance that runs inside the caller's context, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gxpl_tojson( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are set before initialize because initialize resets only working fields and
      /// collections; the JSON is read back after executePrivate has finished.
      /// </summary>
      public void execute( GxSimpleCollection<string> aP0_ColStr ,
                           string aP1_Type ,
                           out string aP2_JSON )
      {
         this.AV17ColStr = aP0_ColStr;
         this.AV25Type = aP1_Type;
         this.AV22JSON = "" ;
         initialize();
         executePrivate();
         aP2_JSON=this.AV22JSON;
      }

      /// <summary>
      /// Performs the same run as execute but returns the JSON instead of passing it out.
      /// </summary>
      public string executeUdp( GxSimpleCollection<string> aP0_ColStr ,
                                string aP1_Type )
      {
         execute(aP0_ColStr, aP1_Type, out aP2_JSON);
         return AV22JSON ;
      }

      /// <summary>
      /// Runs a separate instance with the same inputs on the thread pool; QueueUserWorkItem
      /// returns without waiting for that run.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<string> aP0_ColStr ,
                                 string aP1_Type ,
                                 out string aP2_JSON )
      {
         gxpl_tojson objgxpl_tojson;
         objgxpl_tojson = new gxpl_tojson();
         objgxpl_tojson.AV17ColStr = aP0_ColStr;
         objgxpl_tojson.AV25Type = aP1_Type;
         objgxpl_tojson.AV22JSON = "" ;
         objgxpl_tojson.context.SetSubmitInitialConfig(context);
         objgxpl_tojson.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_tojson);
         aP2_JSON=this.AV22JSON;
      }

      /// <summary>
      /// Logs any failure of the queued run to the event log and rethrows it with its stack trace
      /// intact.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_tojson)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e) ;
            throw;
         }
      }

      void executePrivate( )
      {
         // The geopoint case skips the per-element loop because the helper takes and serializes
         // the whole collection itself.
         if ( StringUtil.StrCmp(AV25Type, "P") == 0 )
         {
            GXt_char1 = AV22JSON;
            new gxpl_geopointtojson(context ).execute(  AV17ColStr, out  GXt_char1) ;
            AV22JSON = GXt_char1;
         }
         else
         {
            // Positions run from 1 to Count; with an empty input the loop does nothing and the
            // result is the serialization of an empty collection of the chosen type.
            AV29GXV1 = 1;
            while ( AV29GXV1 <= AV17ColStr.Count )
            {
               AV26Value = AV17ColStr.GetString(AV29GXV1);
               // Values are trimmed before any branch, so " 12 " converts the same as "12", and
               // the default branch also stores the trimmed text.
               AV24TrimmedValue = StringUtil.Trim( AV26Value);
               if ( StringUtil.StrCmp(AV25Type, "I") == 0 )
               {
                  // Val parses with "." as the decimal separator and returns a decimal; the cast
                  // truncates toward zero, so "3.9" becomes 3 and "-3.9" becomes -3, and a value
                  // outside the int range throws OverflowException.
                  AV21Integer = (int)(NumberUtil.Val( AV24TrimmedValue, "."));
                  AV15ColInteger.Add(AV21Integer, 0);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV25Type, "R") == 0 )
                  {
                     // The value stays a decimal with no truncation, so "3.9" is stored as 3.9.
                     AV23Real = NumberUtil.Val( AV24TrimmedValue, ".");
                     AV16ColReal.Add(AV23Real, 0);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV25Type, "B") == 0 )
                     {
                        AV8Boolean = BooleanUtil.Val( AV24TrimmedValue);
                        AV10ColBoolean.Add(AV8Boolean, 0);
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV25Type, "D") == 0 )
                        {
                           // The helper writes its out value into a temporary, which is then
                           // copied to AV18Date before being added; the datetime branch below
                           // follows the same pattern.
                           GXt_date2 = AV18Date;
                           new gxpl_datefromjsonstring(context ).execute(  AV24TrimmedValue, out  GXt_date2) ;
                           AV18Date = GXt_date2;
                           AV12ColDate.Add(AV18Date, 0);
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV25Type, "T") == 0 )
                           {
                              GXt_dtime3 = AV19DateTime;
                              new gxpl_datetimefromjsonstring(context ).execute(  AV24TrimmedValue, out  GXt_dtime3) ;
                              AV19DateTime = GXt_dtime3;
                              AV13ColDateTime.Add(AV19DateTime, 0);
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV25Type, "G") == 0 )
                              {
                                 AV20GUID = StringUtil.StrToGuid( AV24TrimmedValue);
                                 AV14ColGUID.Add(AV20GUID, 0);
                              }
                              else
                              {
                                 // Any code other than the six letters handled above ends up here,
                                 // so an unknown or empty code still yields a serialization of
                                 // strings.
                                 AV9Char = AV24TrimmedValue;
                                 AV11ColChar.Add(AV9Char, 0);
                              }
                           }
                        }
                     }
                  }
               }
               AV29GXV1 = (int)(AV29GXV1+1);
            }
            // The code is tested a second time to choose which of the seven collections to
            // serialize; only the one filled by the loop holds values, so both chains must pair
            // the same letters with the same collections.
            if ( StringUtil.StrCmp(AV25Type, "I") == 0 )
            {
               AV22JSON = AV15ColInteger.ToJSonString(false);
            }
            else
            {
               if ( StringUtil.StrCmp(AV25Type, "R") == 0 )
               {
                  AV22JSON = AV16ColReal.ToJSonString(false);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV25Type, "B") == 0 )
                  {
                     AV22JSON = AV10ColBoolean.ToJSonString(false);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV25Type, "D") == 0 )
                     {
                        AV22JSON = AV12ColDate.ToJSonString(false);
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV25Type, "T") == 0 )
                        {
                           AV22JSON = AV13ColDateTime.ToJSonString(false);
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV25Type, "G") == 0 )
                           {
                              AV22JSON = AV14ColGUID.ToJSonString(false);
                           }
                           else
                           {
                              AV22JSON = AV11ColChar.ToJSonString(false);
                           }
                        }
                     }
                  }
               }
            }
         }
         // Both the geopoint path and the loop path finish here.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections; a nested one shares them with its
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// New collections on each run keep values from an earlier execute on the same instance out
      /// of the next result.
      /// </summary>
      public override void initialize( )
      {
         AV22JSON = "";
         GXt_char1 = "";
         AV26Value = "";
         AV24TrimmedValue = "";
         AV15ColInteger = new GxSimpleCollection<int>();
         AV16ColReal = new GxSimpleCollection<decimal>();
         AV10ColBoolean = new GxSimpleCollection<bool>();
         AV18Date = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         AV12ColDate = new GxSimpleCollection<DateTime>();
         AV19DateTime = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV13ColDateTime = new GxSimpleCollection<DateTime>();
         AV20GUID = (Guid)(Guid.Empty);
         AV14ColGUID = new GxSimpleCollection<Guid>();
         AV9Char = "";
         AV11ColChar = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private int AV29GXV1 ;
      private int AV21Integer ;
      private decimal AV23Real ;
      private string AV25Type ;
      private string AV22JSON ;
      private string GXt_char1 ;
      private string AV26Value ;
      private string AV24TrimmedValue ;
      private string AV9Char ;
      private DateTime AV19DateTime ;
      private DateTime GXt_dtime3 ;
      private DateTime AV18Date ;
      private DateTime GXt_date2 ;
      private bool AV8Boolean ;
      private Guid AV20GUID ;
      private GxSimpleCollection<decimal> AV16ColReal ;
      private GxSimpleCollection<int> AV15ColInteger ;
      private string aP2_JSON ;
      private GxSimpleCollection<string> AV17ColStr ;
      private GxSimpleCollection<string> AV11ColChar ;
      private GxSimpleCollection<DateTime> AV12ColDate ;
      private GxSimpleCollection<DateTime> AV13ColDateTime ;
      private GxSimpleCollection<bool> AV10ColBoolean ;
      private GxSimpleCollection<Guid> AV14ColGUID ;
   }

}
