/*
 * Reads field definitions from an XML reader and turns each into a gxpl_Field placed either on the
 * Rows axis or as a datum, with a position number. gxpl_getsortoptions first reports, for the
 * output type, whether types are ignored. The reader is then moved to a Field element.
 * gxpl_xmlfieldtofields collects the xml fields and the SDT item. Each xml field then becomes a
 * Field through gxpl_makefield with mostly fixed settings. The field list and SDT item reach the
 * caller as out parameters after executePrivate.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using System.Threading;
using System.Security;
namespace QueryViewer.Services.metadata
{
  public class gxpl_readoutputsdt : GXProcedure
  {
    public gxpl_readoutputsdt( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusX");
    }

    public gxpl_readoutputsdt( IGxContext context )
    {
      this.context = context;
      // A shared context keeps IsMain false so cleanup does not close the caller's connections.
      IsMain = false;
    }

    public void execute( GeneXus.XML.GXXMLReader aP0_XMLReader ,
                         string aP1_OutputType ,
                         out GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                         out Sdtgxpl_SDTItem aP3_SDTItem )
    {
      this.AV14XMLReader = aP0_XMLReader;
      this.AV27OutputType = aP1_OutputType;
      this.AV9Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices") ;
      this.AV15SDTItem = new Sdtgxpl_SDTItem(context) ;
      initialize();
      executePrivate();
      aP2_Fields=this.AV9Fields;
      aP3_SDTItem=this.AV15SDTItem;
    }

    public Sdtgxpl_SDTItem executeUdp( GeneXus.XML.GXXMLReader aP0_XMLReader ,
                                       string aP1_OutputType ,
                                       out GXBaseCollection<Sdtgxpl_Field> aP2_Fields )
    {
      // The out SDT item lands in a private field, and AV15SDTItem is returned.
      execute(aP0_XMLReader, aP1_OutputType, out aP2_Fields, out aP3_SDTItem);
      return AV15SDTItem ;
    }

    public void executeSubmit( GeneXus.XML.GXXMLReader aP0_XMLReader ,
                               string aP1_OutputType ,
                               out GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                               out Sdtgxpl_SDTItem aP3_SDTItem )
    {
      gxpl_readoutputsdt objgxpl_readoutputsdt;
      objgxpl_readoutputsdt = new gxpl_readoutputsdt();
      objgxpl_readoutputsdt.AV14XMLReader = aP0_XMLReader;
      objgxpl_readoutputsdt.AV27OutputType = aP1_OutputType;
      objgxpl_readoutputsdt.AV9Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices") ;
      objgxpl_readoutputsdt.AV15SDTItem = new Sdtgxpl_SDTItem(context) ;
      objgxpl_readoutputsdt.context.SetSubmitInitialConfig(context);
      objgxpl_readoutputsdt.initialize();
      // Runs executePrivate on a thread pool thread for the separate instance.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_readoutputsdt);
      aP2_Fields=this.AV9Fields;
      aP3_SDTItem=this.AV15SDTItem;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((gxpl_readoutputsdt)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Logged to the event log and rethrown.
         GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
         throw;
      }
    }

    void executePrivate( )
    {
      // AV25IgnoreType decides below whether positions are numbered across all fields or
      // separately per group.
      new gxpl_getsortoptions(context ).execute(  AV27OutputType, out  AV25IgnoreType, out  AV26IgnoreAxis) ;
      // Moves the reader to a Field element so gxpl_xmlfieldtofields parses from there.
      AV11nResult = AV14XMLReader.ReadType( 1, "Field");
      // The xml field list starts empty before it is filled by ref.
      AV13xmlFields.Clear();
      // The SDT item comes back as an out value and replaces the one created in execute.
      new gxpl_xmlfieldtofields(context ).execute(  AV14XMLReader,  0,  "", ref  AV13xmlFields, out  AV15SDTItem) ;
      AV30GXV1 = 1;
      while ( AV30GXV1 <= AV13xmlFields.Count )
      {
         AV12xmlField = ((Sdtgxpl_xmlField)AV13xmlFields.Item(AV30GXV1));
         // Only type "R" becomes a datum; every other type goes to the Rows axis.
         if ( StringUtil.StrCmp(AV12xmlField.gxTpr_Type, "R") != 0 )
         {
            // AV24LastPosition counts every field, AV22LastAxesPosition counts axis fields and
            // AV17LastDataPosition counts data fields. For types C, R, N, R, positions are 1, 1,
            // 2, 2 when types are not ignored and 1, 2, 3, 4 when they are.
            AV24LastPosition = (int)(AV24LastPosition+1);
            AV22LastAxesPosition = (int)(AV22LastAxesPosition+1);
            AV23Type = "Axis";
            AV21Axis = "Rows";
            AV19Position = (int)(AV25IgnoreType ? AV24LastPosition : AV22LastAxesPosition);
         }
         else
         {
            AV24LastPosition = (int)(AV24LastPosition+1);
            AV17LastDataPosition = (int)(AV17LastDataPosition+1);
            // AV21Axis is not assigned here, so a datum gets "" if no axis field came before it,
            // otherwise "Rows".
            AV23Type = "Datum";
            AV19Position = (int)(AV25IgnoreType ? AV24LastPosition : AV17LastDataPosition);
         }
         GXt_Sdtgxpl_Field1 = AV8Field;
         // The xml name is passed twice. Description, type and picture come from the xml field,
         // and the remaining arguments are fixed values such as "Sum", "NoCalculation" and
         // "FirstValue".
         new gxpl_makefield(context ).execute(  AV12xmlField.gxTpr_Name,  AV12xmlField.gxTpr_Name,  AV12xmlField.gxTpr_Description,  AV12xmlField.gxTpr_Type,  AV12xmlField.gxTpr_Picture,  "Yes",  AV23Type,  AV21Axis,  AV19Position,  false,  AV20SpecialFieldTypeDummy,  true,  true,  "Sum",  "",  "Yes",  "",  "",  false,  "",  "NoCalculation",  "Simple",  0,  "FirstValue",  "No", out  GXt_Sdtgxpl_Field1) ;
         AV8Field = GXt_Sdtgxpl_Field1;
         AV9Fields.Add(AV8Field, 0);
         AV30GXV1 = (int)(AV30GXV1+1);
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
      // These allocations give every run fresh collections and a fresh Field temporary, and Gx_err
      // is reset to 0.
      AV9Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
      AV15SDTItem = new Sdtgxpl_SDTItem(context);
      AV13xmlFields = new GXBaseCollection<Sdtgxpl_xmlField>( context, "gxpl_xmlField", "QueryViewerServices");
      AV12xmlField = new Sdtgxpl_xmlField(context);
      AV23Type = "";
      AV21Axis = "";
      AV8Field = new Sdtgxpl_Field(context);
      GXt_Sdtgxpl_Field1 = new Sdtgxpl_Field(context);
      AV20SpecialFieldTypeDummy = "";
      context.Gx_err = 0;
    }

    private int AV11nResult ;
    private int AV30GXV1 ;
    private int AV24LastPosition ;
    private int AV17LastDataPosition ;
    private int AV19Position ;
    private int AV22LastAxesPosition ;
    private string AV27OutputType ;
    private string AV23Type ;
    private string AV21Axis ;
    private string AV20SpecialFieldTypeDummy ;
    private bool AV25IgnoreType ;
    private bool AV26IgnoreAxis ;
    private GXBaseCollection<Sdtgxpl_Field> aP2_Fields ;
    private Sdtgxpl_SDTItem aP3_SDTItem ;
    private GeneXus.XML.GXXMLReader AV14XMLReader ;
    private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
    private GXBaseCollection<Sdtgxpl_xmlField> AV13xmlFields ;
    private Sdtgxpl_xmlField AV12xmlField ;
    private Sdtgxpl_Field AV8Field ;
    private Sdtgxpl_Field GXt_Sdtgxpl_Field1 ;
    private Sdtgxpl_SDTItem AV15SDTItem ;
  }

}
