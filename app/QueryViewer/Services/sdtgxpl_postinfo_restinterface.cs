/*
 * JSON data-contract wrapper for Sdtgxpl_PostInfo that forwards its one member to the wrapped
 * object, right-trimming it on read and storing it unchanged on write.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters;
using GeneXus.Utils;
namespace QueryViewer.Services {
[DataContract(Name=@"gxpl_PostInfo", Namespace="QueryViewerServices")]
[GxUnWrappedJson]
public class Sdtgxpl_PostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_PostInfo>, System.Web.SessionState.IRequiresSessionState
{
   public Sdtgxpl_PostInfo_RESTInterface( ) : base()
   {	
   }

   public Sdtgxpl_PostInfo_RESTInterface( Sdtgxpl_PostInfo psdt ) : base(psdt)
   {	
   }

   #region Json

   [DataMember(Name="ApplicationNamespace", Order=0)]
   public  string gxTpr_Applicationnamespace
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
      }

      set { 
         sdt.gxTpr_Applicationnamespace = value;
      }
   }

   #endregion

   #region Sdt

   public Sdtgxpl_PostInfo sdt
   {
      get { 
         return (Sdtgxpl_PostInfo)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      // The serializer builds this type without running a constructor, so an empty wrapped object
      // is created before ApplicationNamespace is set.
      if ( sdt == null )
      {
         sdt = new Sdtgxpl_PostInfo() ;
      }
   }

   #endregion
}
}
