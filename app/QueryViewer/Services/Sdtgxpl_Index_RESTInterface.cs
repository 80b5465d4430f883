/*
 * Exposes an Sdtgxpl_Index to the data contract serializer as three optional members: Key,
 * NotNullValues and NullValueRowNumbers, in that order. Each getter first asks the index whether
 * the member should be emitted and returns null otherwise, so EmitDefaultValue=false leaves it
 * out. Key is wrapped in a new Sdtgxpl_Index_Key_RESTInterface, and NotNullValues in
 * Sdtgxpl_Index_IndexEntry_RESTInterface items. NullValueRowNumbers is turned into strings.
 * Setters write back into the index: Key takes the wrapper's inner object, and the two lists load
 * into the index's own collections.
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
    [DataContractAttribute(Name="gxpl_Index", Namespace="QueryViewerServices")]
 	[GxUnWrappedJson()]
    public class Sdtgxpl_Index_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Index> , System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_Index_RESTInterface():base()
       {	
       }

       public Sdtgxpl_Index_RESTInterface( Sdtgxpl_Index psdt ) : base(psdt)
       {	
       }

        [DataMember(Name="Key" , Order=0 , EmitDefaultValue=false )]
        public  Sdtgxpl_Index_Key_RESTInterface gxTpr_Key
        {
	        get { 
                // Returns a new wrapper around the index's current key on each read. The decision
                // to emit is made by the index's ShouldSerializegxTpr_Key_Json.
                if (sdt.ShouldSerializegxTpr_Key_Json())
                    return new Sdtgxpl_Index_Key_RESTInterface(sdt.gxTpr_Key);
                else
                    return null;
	        }
	        set { 
                // Takes the inner Sdtgxpl_Index_Key out of the incoming wrapper and assigns it to
                // the index's Key property.
                sdt.gxTpr_Key = value.sdt;
	        }
        }

        [DataMember(Name="NotNullValues" , Order=1 , EmitDefaultValue=false )]
        public  GxGenericCollection<Sdtgxpl_Index_IndexEntry_RESTInterface> gxTpr_Notnullvalues
        {
	        get { 
                // The index's entry list is cast to IGxCollection and wrapped, giving one REST
                // item per entry.
                if (sdt.ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json())
                    return new GxGenericCollection<Sdtgxpl_Index_IndexEntry_RESTInterface>((IGxCollection)(sdt.gxTpr_Notnullvalues));
                else
                    return null;
	        }
	        set { 
                // Deserialized entries are loaded into the collection returned by
                // sdt.gxTpr_Notnullvalues.
                value.LoadCollection((IGxCollection)(sdt.gxTpr_Notnullvalues));
	        }
        }

        [DataMember(Name="NullValueRowNumbers" , Order=2 , EmitDefaultValue=false )]
        public  GxSimpleCollection<string> gxTpr_Nullvaluerownumbers
        {
	        get { 
                // Row numbers are formatted with ToStringCollection(10,0), the same format used
                // for IndexEntry row numbers.
                if (sdt.ShouldSerializegxTpr_Nullvaluerownumbers_GxSimpleCollection_Json())
                    return sdt.gxTpr_Nullvaluerownumbers.ToStringCollection(10,0);
                else
                    return null;
	        }
	        set { 
                // Incoming strings are parsed back into the index's row-number list through
                // FromStringCollection.
                sdt.gxTpr_Nullvaluerownumbers.FromStringCollection(value);
	        }
        }
        /// <summary>
        /// Gives a typed view of the base item's Sdt, which all three members read and write
        /// through.
        /// </summary>
        public Sdtgxpl_Index sdt
        {
            get { 
                return (Sdtgxpl_Index)Sdt;
            }
            set { 
               Sdt = value;
            }
        }

        /// <summary>
        /// Creates an empty index before deserialization, so the three setters have an object to
        /// fill.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_Index() ;
            }
        }
    }
}
