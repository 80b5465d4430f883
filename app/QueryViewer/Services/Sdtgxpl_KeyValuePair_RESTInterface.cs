/*
 * Exposes an Sdtgxpl_KeyValuePair to the data contract serializer as Key and then Value strings.
 * Reads strip trailing spaces with StringUtil.RTrim, while writes store the string untouched. A
 * value sent as "a " is therefore kept with its space but read back as "a". checkSdt creates an
 * empty pair before deserialization, because the serializer skips constructors.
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
    [GxUnWrappedJson()]
    [DataContractAttribute(Name="gxpl_KeyValuePair" , Namespace="QueryViewerServices" )]
    public class Sdtgxpl_KeyValuePair_RESTInterface : GxGenericCollectionItem<Sdtgxpl_KeyValuePair> , System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_KeyValuePair_RESTInterface():base()
       {	
       }

       public Sdtgxpl_KeyValuePair_RESTInterface( Sdtgxpl_KeyValuePair psdt ) : base(psdt)
       {	
       }

        [DataMember(Name="Key", Order=0 )]
        public  string gxTpr_Key
        {
	        get { 
				// Only trailing spaces are removed, so "  id " is returned as "  id".
				return StringUtil.RTrim( sdt.gxTpr_Key);
	        }
	        set { 
	        	sdt.gxTpr_Key = value;
	        }
        }

        [DataMember(Name="Value", Order=1 )]
        public  string gxTpr_Value
        {
	        get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);
	        }
	        set { 
	        	sdt.gxTpr_Value = value;
	        }
        }
        /// <summary>
        /// Gives a typed view of the base item's Sdt, which both members read and write through.
        /// </summary>
        public Sdtgxpl_KeyValuePair sdt
        {
            get { 
                return (Sdtgxpl_KeyValuePair)Sdt;
            }
            set { 
               Sdt = value;
            }
        }

        /// <summary>
        /// Ensures the Key and Value setters have an object to write into while the serializer
        /// fills members.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_KeyValuePair() ;
            }
        }
    }
}
