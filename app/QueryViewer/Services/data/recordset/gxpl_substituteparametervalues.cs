/*
 * Builds the output parameter list by copying each declared parameter. Where a runtime parameter
 * matches it, the value is replaced by the runtime value after it is checked and normalized for
 * the parameter's type. Runtime parameters match by position when none of them has a name, and
 * otherwise by case-insensitive name. Collection values arrive as JSON, are split into items,
 * checked one by one with type-specific parsers and serialized back to JSON. Processing stops at
 * the first invalid value: the error text is returned, and the output keeps only the parameters
 * handled before it.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_substituteparametervalues : GXProcedure
   {
      public gxpl_substituteparametervalues( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_substituteparametervalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output collection and the error text are reset before each run, and ErrDsc stays empty
      /// on success.
      /// </summary>
      public void execute( GXBaseCollection<Sdtgxpl_Parameter> aP0_ParametersIn ,
                           GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                           out GXBaseCollection<Sdtgxpl_Parameter> aP2_ParametersOut ,
                           out string aP3_ErrDsc )
      {
         this.AV14ParametersIn = aP0_ParametersIn;
         this.AV19RuntimeParameters = aP1_RuntimeParameters;
         this.AV15ParametersOut = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
         this.AV10ErrDsc = "" ;
         initialize();
         executePrivate();
         aP2_ParametersOut=this.AV15ParametersOut;
         aP3_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Returns the error description, which is empty when every parameter was accepted.
      /// </summary>
      public string executeUdp( GXBaseCollection<Sdtgxpl_Parameter> aP0_ParametersIn ,
                                GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                                out GXBaseCollection<Sdtgxpl_Parameter> aP2_ParametersOut )
      {
         execute(aP0_ParametersIn, aP1_RuntimeParameters, out aP2_ParametersOut, out aP3_ErrDsc);
         return AV10ErrDsc ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_Parameter> aP0_ParametersIn ,
                                 GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                                 out GXBaseCollection<Sdtgxpl_Parameter> aP2_ParametersOut ,
                                 out string aP3_ErrDsc )
      {
         gxpl_substituteparametervalues objgxpl_substituteparametervalues;
         objgxpl_substituteparametervalues = new gxpl_substituteparametervalues();
         objgxpl_substituteparametervalues.AV14ParametersIn = aP0_ParametersIn;
         objgxpl_substituteparametervalues.AV19RuntimeParameters = aP1_RuntimeParameters;
         objgxpl_substituteparametervalues.AV15ParametersOut = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
         objgxpl_substituteparametervalues.AV10ErrDsc = "" ;
         objgxpl_substituteparametervalues.context.SetSubmitInitialConfig(context);
         objgxpl_substituteparametervalues.initialize();
         Submit( executePrivateCatch,objgxpl_substituteparametervalues);
         aP2_ParametersOut=this.AV15ParametersOut;
         aP3_ErrDsc=this.AV10ErrDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_substituteparametervalues)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV10ErrDsc = "";
         // Positional mode holds only while every runtime parameter has a blank trimmed name, and
         // a single named one switches all matching to names. With no runtime parameters the mode
         // stays positional but nothing matches, so every declared parameter passes through
         // unchanged.
         AV16Positional = true;
         AV31GXV1 = 1;
         while ( AV31GXV1 <= AV19RuntimeParameters.Count )
         {
            AV18RuntimePar = ((Sdtgxpl_Parameter)AV19RuntimeParameters.Item(AV31GXV1));
            if ( StringUtil.StrCmp(StringUtil.Trim( AV18RuntimePar.gxTpr_Name), "") != 0 )
            {
               AV16Positional = false;
               if (true) break;
            }
            AV31GXV1 = (int)(AV31GXV1+1);
         }
         AV11i = 1;
         while ( AV11i <= AV14ParametersIn.Count )
         {
            // The new value is written into the object returned by Clone(), and that object is
            // what goes to the output, not the ParametersIn item itself.
            AV13Parameter = ((Sdtgxpl_Parameter)((Sdtgxpl_Parameter)AV14ParametersIn.Item(AV11i)).Clone());
            AV17PosRuntimeParam = 0;
            AV32GXV2 = 1;
            while ( AV32GXV2 <= AV19RuntimeParameters.Count )
            {
               AV18RuntimePar = ((Sdtgxpl_Parameter)AV19RuntimeParameters.Item(AV32GXV2));
               // Runtime parameters are counted from 1, so in positional mode runtime parameter 2
               // feeds declared parameter 2. Runtime parameters past the declared count match
               // nothing.
               AV17PosRuntimeParam = (int)(AV17PosRuntimeParam+1);
               if ( AV16Positional )
               {
                  AV20Substitute = AV17PosRuntimeParam == AV11i;
               }
               else
               {
                  // Both names are upper-cased, so a runtime name country matches a declared
                  // Country. Names are not trimmed for this comparison.
                  AV20Substitute = StringUtil.StrCmp(StringUtil.Upper( AV18RuntimePar.gxTpr_Name), StringUtil.Upper( AV13Parameter.gxTpr_Name)) == 0;
               }
               if ( AV20Substitute )
               {
                  // Type S takes the runtime text as it is, with no parsing or JSON handling, even
                  // when the parameter is a collection.
                  if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "S") == 0 )
                  {
                     AV13Parameter.gxTpr_Value = AV18RuntimePar.gxTpr_Value;
                  }
                  else
                  {
                     AV24ValuesIn.Clear();
                     // gxpl_fromjson splits a collection from JSON into string items and reports
                     // whether the JSON was valid. A scalar is wrapped as a one-item list so the
                     // same item loop checks both.
                     if ( AV13Parameter.gxTpr_Iscollection )
                     {
                        new gxpl_fromjson(context ).execute(  AV18RuntimePar.gxTpr_Value,  AV13Parameter.gxTpr_Type, out  AV24ValuesIn, out  AV21ValidJSON) ;
                     }
                     else
                     {
                        AV24ValuesIn.Add(AV18RuntimePar.gxTpr_Value, 0);
                        AV21ValidJSON = true;
                     }
                     if ( AV21ValidJSON )
                     {
                        AV25ValuesOut.Clear();
                        AV33GXV3 = 1;
                        // Each item goes through the parser for its type code (I, R, B, D, T, G,
                        // P), which returns a normalized string and a validity flag. Any other
                        // code passes the text through as valid.
                        while ( AV33GXV3 <= AV24ValuesIn.Count )
                        {
                           AV22ValueIn = AV24ValuesIn.GetString(AV33GXV3);
                           if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "I") == 0 )
                           {
                              new gxpl_parseinteger(context ).execute(  AV22ValueIn, out  AV23ValueOut, out  AV12IsValid) ;
                           }
                           else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "R") == 0 )
                           {
                              new gxpl_parsereal(context ).execute(  AV22ValueIn, out  AV23ValueOut, out  AV12IsValid) ;
                           }
                           else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "B") == 0 )
                           {
                              new gxpl_parseboolean(context ).execute(  AV22ValueIn, out  AV23ValueOut, out  AV12IsValid) ;
                           }
                           else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "D") == 0 )
                           {
                              // A collection date comes as a JSON date string. It is first turned
                              // into a date and then re-formatted with the context's date_fmt and
                              // slash separators before it goes to gxpl_parsedate like a scalar
                              // date.
                              if ( AV13Parameter.gxTpr_Iscollection )
                              {
                                 GXt_date1 = AV27DateIn;
                                 new gxpl_datefromjsonstring(context ).execute(  AV22ValueIn, out  GXt_date1) ;
                                 AV27DateIn = GXt_date1;
                                 AV22ValueIn = context.localUtil.DToC( AV27DateIn, (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), "/");
                              }
                              new gxpl_parsedate(context ).execute(  AV22ValueIn, out  AV23ValueOut, out  AV12IsValid) ;
                           }
                           else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "T") == 0 )
                           {
                              // Collection datetimes are converted the same way, and the text form
                              // also follows the 12-hour setting read from time_fmt.
                              if ( AV13Parameter.gxTpr_Iscollection )
                              {
                                 GXt_dtime2 = AV28DateTimeIn;
                                 new gxpl_datetimefromjsonstring(context ).execute(  AV22ValueIn, out  GXt_dtime2) ;
                                 AV28DateTimeIn = GXt_dtime2;
                                 AV22ValueIn = context.localUtil.TToC( AV28DateTimeIn, 10, 12, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
                              }
                              new gxpl_parsedatetime(context ).execute(  AV22ValueIn, out  AV23ValueOut, out  AV12IsValid) ;
                           }
                           else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "G") == 0 )
                           {
                              new gxpl_parseguid(context ).execute(  AV22ValueIn, out  AV23ValueOut, out  AV12IsValid) ;
                           }
                           else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Type, "P") == 0 )
                           {
                              new gxpl_parsegeopoint(context ).execute(  AV22ValueIn, out  AV23ValueOut, out  AV12IsValid) ;
                           }
                           else
                           {
                              AV12IsValid = true;
                              AV23ValueOut = AV22ValueIn;
                           }
                           if ( AV12IsValid )
                           {
                              AV25ValuesOut.Add(AV23ValueOut, 0);
                           }
                           else
                           {
                              GXt_char3 = AV10ErrDsc;
                              new gxpl_getmessage(context ).execute(  "CollectionValueNotValid", out  GXt_char3) ;
                              GXt_char4 = AV10ErrDsc;
                              new gxpl_getmessage(context ).execute(  "CollectionValueNotValid", out  GXt_char4) ;
                              GXt_char5 = AV10ErrDsc;
                              new gxpl_getmessage(context ).execute(  "ValueNotValid", out  GXt_char5) ;
                              AV10ErrDsc = (AV13Parameter.gxTpr_Iscollection ? GXt_char4 : GXt_char5);
                              AV10ErrDsc = StringUtil.StringReplace( StringUtil.StringReplace( AV10ErrDsc, "%2", AV13Parameter.gxTpr_Name), "%1", AV22ValueIn);
                              // The first invalid item ends the item loop, and later items are not
                              // checked.
                              if (true) break;
                           }
                           AV33GXV3 = (int)(AV33GXV3+1);
                        }
                        // The value is written back only when every item was valid.
                        if ( StringUtil.StrCmp(AV10ErrDsc, "") == 0 )
                        {
                           // A collection is serialized again from the normalized items, while a
                           // scalar takes its single normalized item.
                           if ( AV13Parameter.gxTpr_Iscollection )
                           {
                              GXt_char5 = "";
                              new gxpl_tojson(context ).execute(  AV25ValuesOut,  AV13Parameter.gxTpr_Type, out  GXt_char5) ;
                              AV13Parameter.gxTpr_Value = GXt_char5;
                           }
                           else
                           {
                              AV13Parameter.gxTpr_Value = AV25ValuesOut.GetString(1);
                           }
                        }
                     }
                     else
                     {
                        // For invalid JSON, %1 is filled with the whole raw runtime value rather
                        // than with one item.
                        GXt_char5 = AV10ErrDsc;
                        new gxpl_getmessage(context ).execute(  "JSONCollectionNotValid", out  GXt_char5) ;
                        AV10ErrDsc = GXt_char5;
                        AV10ErrDsc = StringUtil.StringReplace( StringUtil.StringReplace( AV10ErrDsc, "%2", AV13Parameter.gxTpr_Name), "%1", AV18RuntimePar.gxTpr_Value);
                     }
                  }
                  // Only the first matching runtime parameter is applied, and later runtime
                  // parameters with the same name are ignored.
                  if (true) break;
               }
               AV32GXV2 = (int)(AV32GXV2+1);
            }
            // On error the current parameter is not added and the outer loop stops. Example:
            // declared A, B, C with B invalid gives an output holding just A.
            if ( StringUtil.StrCmp(AV10ErrDsc, "") == 0 )
            {
               AV15ParametersOut.Add(AV13Parameter, 0);
            }
            else
            {
               if (true) break;
            }
            AV11i = (int)(AV11i+1);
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

      /// <summary>
      /// Working collections and values are created here, before executePrivate reads them.
      /// AV24ValuesIn and AV25ValuesOut are shared by all parameters and cleared before each use.
      /// </summary>
      public override void initialize( )
      {
         AV15ParametersOut = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         AV10ErrDsc = "";
         AV18RuntimePar = new Sdtgxpl_Parameter(context);
         AV13Parameter = new Sdtgxpl_Parameter(context);
         AV24ValuesIn = new GxSimpleCollection<string>();
         AV25ValuesOut = new GxSimpleCollection<string>();
         AV22ValueIn = "";
         AV23ValueOut = "";
         AV27DateIn = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
         AV28DateTimeIn = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         Gx_err = 0;
      }

      private int AV31GXV1 ;
      private int AV11i ;
      private int AV17PosRuntimeParam ;
      private int AV32GXV2 ;
      private int AV33GXV3 ;
      private string AV10ErrDsc ;
      private string AV22ValueIn ;
      private string AV23ValueOut ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private DateTime AV28DateTimeIn ;
      private DateTime GXt_dtime2 ;
      private DateTime AV27DateIn ;
      private DateTime GXt_date1 ;
      private bool AV16Positional ;
      private bool AV20Substitute ;
      private bool AV21ValidJSON ;
      private bool AV12IsValid ;
      private GXBaseCollection<Sdtgxpl_Parameter> aP2_ParametersOut ;
      private string aP3_ErrDsc ;
      private GxSimpleCollection<string> AV24ValuesIn ;
      private GxSimpleCollection<string> AV25ValuesOut ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV14ParametersIn ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV19RuntimeParameters ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV15ParametersOut ;
      private Sdtgxpl_Parameter AV18RuntimePar ;
      private Sdtgxpl_Parameter AV13Parameter ;
      private short Gx_err ;
   }

}
