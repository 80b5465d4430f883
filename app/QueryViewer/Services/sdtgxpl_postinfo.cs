/*
 * Holds a single application-namespace string, with XML and SOAP element names for
 * attribute-driven serialization and a hand-written JSON writer. Setting the property records the
 * change through SetDirty, and the context constructor resets the field through initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services {
[XmlRoot(ElementName="gxpl_PostInfo")]
[XmlType(TypeName="gxpl_PostInfo" , Namespace="QueryViewerServices" )]
[Serializable]
[System.ServiceModel.XmlSerializerFormat]
public class Sdtgxpl_PostInfo : GxUserType
{
   private static Hashtable mapper;
   public Sdtgxpl_PostInfo( )
   {
      /* Constructor for serialization */
      gxTv_Sdtgxpl_PostInfo_Applicationnamespace = "";
   }

   public Sdtgxpl_PostInfo(IGxContext context)
   {
      this.context = context;
      initialize();
   }

   #region Json
   /// <summary>
   /// Creates the shared static table on first call. Nothing in this class adds entries, so every
   /// lookup yields null, which is what Hashtable returns for a missing key.
   /// </summary>
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }

   public override void ToJSON()
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// includeState is not consulted: the one property is always written, even when it is empty.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
      return;
   }
      #endregion

   #region Properties

   [  SoapElement( ElementName = "ApplicationNamespace" )]
   [  XmlElement( ElementName = "ApplicationNamespace"   )]
   public  String gxTpr_Applicationnamespace
   {
      get {
         return gxTv_Sdtgxpl_PostInfo_Applicationnamespace ;
      }

      set {
         gxTv_Sdtgxpl_PostInfo_Applicationnamespace = (string)(value);
         SetDirty("Applicationnamespace");
      }
   }

   #endregion

   #region Initialization

   public override bool ShouldSerializeSdtJson( )
   {
      return true;
   }

   public void initialize( )
   {
      gxTv_Sdtgxpl_PostInfo_Applicationnamespace = "";
      return  ;
   }
   #endregion

   #region Declaration
   protected String gxTv_Sdtgxpl_PostInfo_Applicationnamespace;
   #endregion
}
}
