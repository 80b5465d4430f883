/*
 * Adapts an Sdtgxpl_Index_IndexEntry for the data contract serializer, sending Value as a
 * right-trimmed string and RowNumbers as a list of strings. Unlike the other wrappers in this set,
 * it carries no GxUnWrappedJson attribute. The RowNumbers getter returns null when the entry has
 * no rows, and EmitDefaultValue=false then drops the member from the output. The setter converts
 * incoming strings back into the entry's integer list.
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
    [DataContractAttribute(Name="gxpl_Index.IndexEntry" , Namespace="QueryViewerServices" )]
    public class Sdtgxpl_Index_IndexEntry_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Index_IndexEntry> , System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_Index_IndexEntry_RESTInterface():base()
       {	
       }

       public Sdtgxpl_Index_IndexEntry_RESTInterface( Sdtgxpl_Index_IndexEntry psdt ) : base(psdt)
       {	
       }

        [DataMember(Name="Value", Order=0 )]
        public  string gxTpr_Value
        {
	        get { 
				// Trailing spaces are removed on read only. The setter below stores the string
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Value);
	        }
	        set { 
	        	sdt.gxTpr_Value = value;
	        }
        }

        [DataMember(Name="RowNumbers", Order=1 , EmitDefaultValue=false )]
        public  GxSimpleCollection<string> gxTpr_Rownumbers
        {
	        get { 
                // Only a list with at least one element is converted. ToStringCollection(10,0)
                // formats each int with length 10 and no decimals.
                if (sdt.ShouldSerializegxTpr_Rownumbers_GxSimpleCollection_Json())
                    return sdt.gxTpr_Rownumbers.ToStringCollection(10,0);
                else
                    return null;
	        }
	        set { 
                // Reading sdt.gxTpr_Rownumbers creates the list if needed and clears its null flag
                // before the strings are loaded into it.
                sdt.gxTpr_Rownumbers.FromStringCollection(value);
	        }
        }
        /// <summary>
        /// Gives a typed view of the base item's Sdt, which both members use.
        /// </summary>
        public Sdtgxpl_Index_IndexEntry sdt
        {
            get { 
                return (Sdtgxpl_Index_IndexEntry)Sdt;
            }
            set { 
               Sdt = value;
            }
        }

        /// <summary>
        /// Creates an empty entry before deserialization, so the Value and RowNumbers setters have
        /// a target.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_Index_IndexEntry() ;
            }
        }
    }
}
