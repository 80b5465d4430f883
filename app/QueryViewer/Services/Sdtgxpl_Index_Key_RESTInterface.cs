/*
 * Exposes an Sdtgxpl_Index_Key to the data contract serializer as FirstDataField and
 * RemainingOrders. FirstDataField is right-trimmed on read and stored as given on write. On read,
 * RemainingOrders becomes a new GxGenericCollection of Sdtgxpl_IndexOrder_RESTInterface items over
 * the key's collection, or null when that collection is missing or empty; EmitDefaultValue=false
 * then drops the member. On write, the incoming wrapper collection loads its items into the key's
 * own list.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Cache;
using GeneXus;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Application;
using GeneXus.Services;
using System.Runtime.Serialization.Json;


namespace QueryViewer.Services{
    [DataContractAttribute(Name="gxpl_Index.Key" , Namespace="QueryViewerServices" )]
 	[GxUnWrappedJson()]
    public class Sdtgxpl_Index_Key_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Index_Key> , System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_Index_Key_RESTInterface():base()
       {	
       }

       public Sdtgxpl_Index_Key_RESTInterface( Sdtgxpl_Index_Key psdt ) : base(psdt)
       {	
       }

        [DataMember(Name="FirstDataField", Order=0 )]
        public  string gxTpr_Firstdatafield
        {
	        get { 
				// For example, "Price  " is sent as "Price".
				return StringUtil.RTrim( sdt.gxTpr_Firstdatafield);
	        }
	        set { 
	        	sdt.gxTpr_Firstdatafield = value;
	        }
        }

        [DataMember(Name="RemainingOrders", Order=1, EmitDefaultValue=false )]
        public  GxGenericCollection<Sdtgxpl_IndexOrder_RESTInterface> gxTpr_Remainingorders
        {
	        get { 
				// A new wrapper collection is built on every read. Each order is exposed through
				// its own REST wrapper.
				if (sdt.ShouldSerializegxTpr_Remainingorders_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_IndexOrder_RESTInterface>((IGxCollection)(sdt.gxTpr_Remainingorders));
				else
					return null;
	        }
	        set { 
				// Items are loaded into sdt.gxTpr_Remainingorders, whose getter creates the list
				// if needed and clears its null flag.
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Remainingorders));
	        }
        }

        /// <summary>
        /// Gives a typed view of the base item's Sdt, which both members read and write through.
        /// </summary>
        public Sdtgxpl_Index_Key sdt
        {
            get { 
                return (Sdtgxpl_Index_Key)Sdt;
            }
            set { 
               Sdt = value;
            }
        }

        /// <summary>
        /// Creates an empty key before deserialization, because the serializer skips constructors
        /// and the setters need an object to write into.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_Index_Key() ;
            }
        }
    }
}
