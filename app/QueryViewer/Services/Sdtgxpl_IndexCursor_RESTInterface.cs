/*
 * Wraps an Sdtgxpl_IndexCursor for the data contract serializer and exposes each integer field as
 * a string. Reads format the int with StringUtil.Str at length 8 with no decimals, and LTrim then
 * removes the leading padding. Writes parse the string with NumberUtil.Val, using "." as the
 * decimal separator, and cast the result back to int. Every member goes through the sdt property,
 * which casts the base item's Sdt. checkSdt creates a cursor before deserialization fills the
 * members, so the setters always have a target.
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
    [DataContractAttribute(Name="gxpl_IndexCursor" , Namespace="QueryViewerServices" )]
    public class Sdtgxpl_IndexCursor_RESTInterface : GxGenericCollectionItem<Sdtgxpl_IndexCursor> , System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_IndexCursor_RESTInterface():base()
       {	
       }

       public Sdtgxpl_IndexCursor_RESTInterface( Sdtgxpl_IndexCursor psdt ) : base(psdt)
       {	
       }

        [DataMember(Name="IndexEntryIndex", Order=0 )]
        public  string gxTpr_Indexentryindex
        {
	        get { 
				// For example, 42 is formatted into an 8-character field and left-trimmed, which
				// returns "42".
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Indexentryindex), 8, 0));
	        }
	        set { 
	        	// The (int) cast drops any fractional part, so "7.9" is stored as 7.
	        	sdt.gxTpr_Indexentryindex = (int)(NumberUtil.Val( value, "."));
	        }
        }

        [DataMember(Name="RowNumberIndex", Order=1 )]
        public  string gxTpr_Rownumberindex
        {
	        get { 
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Rownumberindex), 8, 0));
	        }
	        set { 
	        	sdt.gxTpr_Rownumberindex = (int)(NumberUtil.Val( value, "."));
	        }
        }

        [DataMember(Name="CurrentRowValue", Order=2 )]
        public  string gxTpr_Currentrowvalue
        {
	        get { 
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Currentrowvalue), 8, 0));
	        }
	        set { 
	        	sdt.gxTpr_Currentrowvalue = (int)(NumberUtil.Val( value, "."));
	        }
        }
        /// <summary>
        /// Gives a typed view of the base item's Sdt. All getters and setters above read and write
        /// through it.
        /// </summary>
        public Sdtgxpl_IndexCursor sdt
        {
            get { 
                return (Sdtgxpl_IndexCursor)Sdt;
            }
            set { 
               Sdt = value;
            }
        }

        /// <summary>
        /// The data contract serializer does not run constructors, so without this hook sdt could
        /// still be null when the first setter runs.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_IndexCursor() ;
            }
        }
    }
}
