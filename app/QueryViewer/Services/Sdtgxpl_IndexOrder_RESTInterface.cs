/*
 * Exposes an Sdtgxpl_IndexOrder to the data contract serializer as DataField and then Type. Reads
 * return the stored strings with trailing spaces removed by StringUtil.RTrim. Writes pass the
 * incoming string through unchanged, so trimming happens only on the way out. checkSdt supplies a
 * new order object before deserialization, because the serializer skips constructors.
 */
using System;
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
    [DataContractAttribute(Name="gxpl_IndexOrder" , Namespace="QueryViewerServices" )]
    public class Sdtgxpl_IndexOrder_RESTInterface : GxGenericCollectionItem<Sdtgxpl_IndexOrder> , System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_IndexOrder_RESTInterface():base()
       {	
       }

       public Sdtgxpl_IndexOrder_RESTInterface( Sdtgxpl_IndexOrder psdt ) : base(psdt)
       {	
       }

        [DataMember(Name="DataField", Order=0 )]
        public  string gxTpr_Datafield
        {
	        get { 
				// For example, "Amount  " is returned as "Amount". Leading spaces are kept.
				return StringUtil.RTrim( sdt.gxTpr_Datafield);
	        }
	        set { 
	        	// The incoming string is stored as given, so trailing spaces survive in the
	        	// wrapped object.
	        	sdt.gxTpr_Datafield = value;
	        }
        }

        [DataMember(Name="Type", Order=1 )]
        public  string gxTpr_Type
        {
	        get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
	        }
	        set { 
	        	sdt.gxTpr_Type = value;
	        }
        }
        /// <summary>
        /// Gives a typed view of the base item's Sdt, which both members read and write through.
        /// </summary>
        public Sdtgxpl_IndexOrder sdt
        {
            get { 
                return (Sdtgxpl_IndexOrder)Sdt;
            }
            set { 
               Sdt = value;
            }
        }

        /// <summary>
        /// Guarantees the setters have an object to write into while the serializer fills members.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_IndexOrder() ;
            }
        }
    }
}
