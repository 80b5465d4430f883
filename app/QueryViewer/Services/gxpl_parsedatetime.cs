/*
 * Checks a date-time string and, if it is valid, rewrites it with the time as hh:mm:ss.fff after
 * the date form produced by the date-parsing procedure. An empty input, or one that parses to the
 * minimum date under the language's date format, counts as valid and gives an empty result.
 * Otherwise the text before the first space is the date and the rest is the time, whose parts are
 * cut out at fixed character positions, with missing parts set to zero. An AM/PM marker converts
 * the hour to 24-hour form, and each part is then range-checked before the time is appended.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Diagnostics;
using GeneXus.Printer;
using GeneXus.XML;
using GeneXus.Encryption;
namespace QueryViewer.Services
{
   public class gxpl_parsedatetime : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public gxpl_parsedatetime( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Uses the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_parsedatetime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_DatetimeIn ,
                           out string aP1_DatetimeOut ,
                           out bool aP2_IsValid )
      {
         this.AV8DatetimeIn = aP0_DatetimeIn;
         this.AV9DatetimeOut = "" ;
         this.AV16IsValid = false ;
         initialize();
         executePrivate();
         aP1_DatetimeOut=this.AV9DatetimeOut;
         aP2_IsValid=this.AV16IsValid;
      }

      /// <summary>
      /// Returns the validity flag as the result and the rewritten value through the out argument.
      /// </summary>
      public bool executeUdp( string aP0_DatetimeIn ,
                              out string aP1_DatetimeOut )
      {
         execute(aP0_DatetimeIn, out aP1_DatetimeOut, out aP2_IsValid);
         return AV16IsValid ;
      }

      public void executeSubmit( string aP0_DatetimeIn ,
                                 out string aP1_DatetimeOut ,
                                 out bool aP2_IsValid )
      {
         gxpl_parsedatetime objgxpl_parsedatetime;
         objgxpl_parsedatetime = new gxpl_parsedatetime();
         objgxpl_parsedatetime.AV8DatetimeIn = aP0_DatetimeIn;
         objgxpl_parsedatetime.AV9DatetimeOut = "" ;
         objgxpl_parsedatetime.AV16IsValid = false ;
         objgxpl_parsedatetime.context.SetSubmitInitialConfig(context);
         objgxpl_parsedatetime.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_parsedatetime);
         aP1_DatetimeOut=this.AV9DatetimeOut;
         aP2_IsValid=this.AV16IsValid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_parsedatetime)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV17DatetimeInTrimmed = StringUtil.Trim( AV8DatetimeIn) ;
         // Parses with the current language's date format. A result of DateTime.MinValue is
         // treated as an empty value rather than as an error.
         AV19TestEmptyDatetime = context.localUtil.CToT( AV17DatetimeInTrimmed, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))) ;
         if ( ( StringUtil.StrCmp(AV17DatetimeInTrimmed, "") == 0 ) || ( DateTime.MinValue == AV19TestEmptyDatetime ) )
         {
            AV9DatetimeOut = "" ;
            AV16IsValid = true ;
         }
         else
         {
            // Only the first space splits the input. The 1-based substring after it runs to the
            // end, so any further spaces, such as one before "PM", stay in the time part.
            AV10PosSep = (int)(StringUtil.StringSearch( AV17DatetimeInTrimmed, " ", 1)) ;
            if ( AV10PosSep > 0 )
            {
               AV12DatePart = StringUtil.Substring( AV17DatetimeInTrimmed, 1, AV10PosSep-1) ;
               AV11TimePart = StringUtil.Substring( AV17DatetimeInTrimmed, AV10PosSep+1, StringUtil.Len( AV17DatetimeInTrimmed)-AV10PosSep) ;
            }
            else
            {
               AV12DatePart = StringUtil.Substring( AV17DatetimeInTrimmed, 1, StringUtil.Len( AV17DatetimeInTrimmed)) ;
               // A date with no time gets midnight, so the output still ends with " 00:00:00.000".
               AV11TimePart = "00:00:00.000" ;
            }
            // The parts are read by position: the hour at characters 1–2, ':' at 3, minutes at
            // 4–5, ':' at 6, seconds at 7–8, '.' at 9 and milliseconds at 10–12. A part is read
            // only if the separator before it is in place; otherwise that part and the ones after
            // it default to zeros.
            if ( StringUtil.Len( AV11TimePart) >= 2 )
            {
               AV13HourPart = StringUtil.Substring( AV11TimePart, 1, 2) ;
               // A one-digit hour shifts every position. For example, "9:05" gives the hour "9:",
               // and character 3 is '0' rather than ':', so the minutes become "00".
               if ( ( StringUtil.Len( AV11TimePart) >= 5 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11TimePart, 3, 1), ":") == 0 ) )
               {
                  AV14MinutePart = StringUtil.Substring( AV11TimePart, 4, 2) ;
                  if ( ( StringUtil.Len( AV11TimePart) >= 8 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11TimePart, 6, 1), ":") == 0 ) )
                  {
                     AV15SecondPart = StringUtil.Substring( AV11TimePart, 7, 2) ;
                     if ( ( StringUtil.Len( AV11TimePart) >= 12 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11TimePart, 9, 1), ".") == 0 ) )
                     {
                        AV21MilliSecondPart = StringUtil.Substring( AV11TimePart, 10, 3) ;
                     }
                     else
                     {
                        AV21MilliSecondPart = "000" ;
                     }
                  }
                  else
                  {
                     AV15SecondPart = "00" ;
                     AV21MilliSecondPart = "000" ;
                  }
               }
               else
               {
                  AV14MinutePart = "00" ;
                  AV15SecondPart = "00" ;
                  AV21MilliSecondPart = "000" ;
               }
            }
            else
            {
               AV13HourPart = "00" ;
               AV14MinutePart = "00" ;
               AV15SecondPart = "00" ;
               AV21MilliSecondPart = "000" ;
            }
            // The date part is checked by the date procedure, which also sets the output text and
            // the validity flag. The time is handled only if that check succeeds.
            new gxpl_parsedate(context ).execute(  AV12DatePart, out  AV9DatetimeOut, out  AV16IsValid) ;
            if ( AV16IsValid )
            {
               // The marker is found anywhere in the time part, regardless of case. For example,
               // "03:05 PM" gives hour 15 and "12:30 AM" gives hour 0.
               if ( ( StringUtil.StringSearch( StringUtil.Upper( AV11TimePart), "PM", 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Upper( AV11TimePart), "AM", 1) > 0 ) )
               {
                  AV20HourAux = (int)(NumberUtil.Val( AV13HourPart, ".")) ;
                  // 12 becomes 0 first, so 12 AM maps to 00 and 12 PM maps back to 12.
                  if ( AV20HourAux == 12 )
                  {
                     AV20HourAux = 0 ;
                  }
                  if ( StringUtil.StringSearch( StringUtil.Upper( AV11TimePart), "PM", 1) > 0 )
                  {
                     AV20HourAux = (int)(AV20HourAux+12) ;
                  }
                  // The hour is written back as two digits with a leading zero pad, for example 7
                  // becomes "07".
                  AV13HourPart = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV20HourAux), 10, 0)), 2, "0") ;
               }
               // The bounds are checked as strings, so only two-digit or three-digit values
               // compare numerically. For example, "24" fails against "23", and "9:" from a
               // one-digit hour also sorts above "23" and fails.
               if ( ( StringUtil.StrCmp(AV13HourPart, "00") < 0 ) || ( StringUtil.StrCmp(AV13HourPart, "23") > 0 ) || ( StringUtil.StrCmp(AV14MinutePart, "00") < 0 ) || ( StringUtil.StrCmp(AV14MinutePart, "59") > 0 ) || ( StringUtil.StrCmp(AV15SecondPart, "00") < 0 ) || ( StringUtil.StrCmp(AV15SecondPart, "59") > 0 ) || ( StringUtil.StrCmp(AV21MilliSecondPart, "000") < 0 ) || ( StringUtil.StrCmp(AV21MilliSecondPart, "999") > 0 ) )
               {
                  // When the time is out of range, the output keeps the date text but the result
                  // is marked invalid.
                  AV16IsValid = false ;
               }
               else
               {
                  // The result has the date followed by a space and the time, for example "
                  // 15:05:00.000" after the date.
                  AV9DatetimeOut = AV9DatetimeOut + " " + AV13HourPart + ":" + AV14MinutePart + ":" + AV15SecondPart + "." + AV21MilliSecondPart ;
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9DatetimeOut = "" ;
         AV17DatetimeInTrimmed = "" ;
         AV19TestEmptyDatetime = (DateTime)(DateTime.MinValue) ;
         AV12DatePart = "" ;
         AV11TimePart = "" ;
         AV13HourPart = "" ;
         AV14MinutePart = "" ;
         AV15SecondPart = "" ;
         AV21MilliSecondPart = "" ;
         context.Gx_err = 0;
      }

      private int AV10PosSep ;
      private int AV20HourAux ;
      private string AV8DatetimeIn ;
      private string AV9DatetimeOut ;
      private string AV17DatetimeInTrimmed ;
      private string AV12DatePart ;
      private string AV11TimePart ;
      private string AV13HourPart ;
      private string AV14MinutePart ;
      private string AV15SecondPart ;
      private string AV21MilliSecondPart ;
      private DateTime AV19TestEmptyDatetime ;
      private bool AV16IsValid ;
      private string aP1_DatetimeOut ;
      private bool aP2_IsValid ;
   }

}
