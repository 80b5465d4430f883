using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Application;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace QueryViewer.Services
{
	/// <summary>
	/// REST wrapper over a Sdtgxpl_Recordset; every property reads and writes through the wrapped
	/// sdt, so it holds no state of its own.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name=@"gxpl_Recordset", Namespace="QueryViewerServices")]
	[GeneXus.Utils.GxUnWrappedJson()]
	public class Sdtgxpl_Recordset_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Recordset>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Recordset_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Recordset_RESTInterface( Sdtgxpl_Recordset psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="ErrDsc", Order=0)]
		public  string gxTpr_Errdsc
		{
			get { 
				// Trailing blanks are trimmed only on the way out; the setter stores the value
				// exactly as given.
				return StringUtil.RTrim( sdt.gxTpr_Errdsc);
			}

			set { 
				 sdt.gxTpr_Errdsc = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="AllFieldNames", Order=1, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Allfieldnames
		{
			get { 
				// Returning null for an empty or null list lets EmitDefaultValue=false drop the
				// member, so an empty list and a missing list look the same to a REST client.
				if (sdt.ShouldSerializegxTpr_Allfieldnames_GxSimpleCollection_Json())
				{
					return  sdt.gxTpr_Allfieldnames;
				}
				else
				{
					return null;
				}
			}
			set { 
				 sdt.gxTpr_Allfieldnames = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="RealFieldNames", Order=2, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Realfieldnames
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Realfieldnames_GxSimpleCollection_Json())
				{
					return  sdt.gxTpr_Realfieldnames;
				}
				else
				{
					return null;
				}
			}
			set { 
				 sdt.gxTpr_Realfieldnames = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Rows", Order=3, EmitDefaultValue=false)]
		public  GxGenericCollection<Sdtgxpl_Row_RESTInterface> gxTpr_Rows
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Rows_GXBaseCollection_Json())
				{
					// A fresh wrapper collection is built on every read, so changes made to the
					// returned collection object itself are not kept.
					return  new GxGenericCollection<Sdtgxpl_Row_RESTInterface>(sdt.gxTpr_Rows);
				}
				else
				{
					return null;
				}
			}
			set { 
				// The incoming items are loaded into the existing Rows list; a null value here
				// throws, because the setter calls a method on it.
				value.LoadCollection(sdt.gxTpr_Rows);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Indexes", Order=4, EmitDefaultValue=false)]
		public  GxGenericCollection<Sdtgxpl_Index_RESTInterface> gxTpr_Indexes
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Indexes_GXBaseCollection_Json())
				{
					return  new GxGenericCollection<Sdtgxpl_Index_RESTInterface>(sdt.gxTpr_Indexes);
				}
				else
				{
					return null;
				}
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Indexes);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="CurrentLineSet", Order=5, EmitDefaultValue=false)]
		public  Sdtgxpl_Lineset_RESTInterface gxTpr_Currentlineset
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Currentlineset_Json())
				{
					// The wrapped line set is never null here because the check just above
					// required it.
					return new Sdtgxpl_Lineset_RESTInterface(sdt.gxTpr_Currentlineset) ;
				}
				else
				{
					return null;
				}
			}

			set { 
				// Only the inner sdt is kept; a null value throws instead of clearing the line
				// set.
				sdt.gxTpr_Currentlineset = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="CurrentCalculations", Order=6, EmitDefaultValue=false)]
		public  Sdtgxpl_Calculations_RESTInterface gxTpr_Currentcalculations
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Currentcalculations_Json())
				{
					return new Sdtgxpl_Calculations_RESTInterface(sdt.gxTpr_Currentcalculations) ;
				}
				else
				{
					return null;
				}
			}

			set { 
				sdt.gxTpr_Currentcalculations = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="LastAccessed", Order=7)]
		public  string gxTpr_Lastaccessed
		{
			get { 
				// Unlike the XML form, this always sends the text of the date, even when it is
				// DateTime.MinValue.
				return DateTimeUtil.TToC2( sdt.gxTpr_Lastaccessed);
			}

			set { 
				 sdt.gxTpr_Lastaccessed = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="SpecialFieldsInfo", Order=8, EmitDefaultValue=false)]
		public  Sdtgxpl_SpecialFieldsInfo_RESTInterface gxTpr_Specialfieldsinfo
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Specialfieldsinfo_Json())
				{
					return new Sdtgxpl_SpecialFieldsInfo_RESTInterface(sdt.gxTpr_Specialfieldsinfo) ;
				}
				else
				{
					return null;
				}
			}

			set { 
				sdt.gxTpr_Specialfieldsinfo = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Pivoted", Order=9)]
		public  bool gxTpr_Pivoted
		{
			get { 
				return sdt.gxTpr_Pivoted;
			}

			set { 
				 sdt.gxTpr_Pivoted = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="FieldsAfterPivoting", Order=10, EmitDefaultValue=false)]
		public  GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Fieldsafterpivoting
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Fieldsafterpivoting_GXBaseCollection_Json())
				{
					return  new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Fieldsafterpivoting);
				}
				else
				{
					return null;
				}
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Fieldsafterpivoting);
			}
		}


		#endregion

		public Sdtgxpl_Recordset sdt
		{
			get { 
				return (Sdtgxpl_Recordset)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so without this the property setters
		/// would write through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Recordset() ;
			}
		}
	}
#if RECORDSET_COPY2
	// The other copy of Sdtgxpl_Recordset; the one built is Sdtgxpl_Recordset.cs (fuller: null flags, _IsNull, ShouldSerializeSdtJson).
	[DataContract(Name = @"gxpl_Recordset", Namespace = "QueryViewerServices")]
	[Serializable]
	[XmlRoot(ElementName="gxpl_Recordset")]
	[XmlType(TypeName="gxpl_Recordset", Namespace="QueryViewerServices")]
	[XmlSerializerFormat]
	public class Sdtgxpl_Recordset : GxUserType
	{
		/// <summary>
		/// The parameterless constructor is used by serializers and sets no context, so the
		/// collections it creates later get a null context.
		/// </summary>
		public Sdtgxpl_Recordset( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Recordset_Errdsc = "";
			gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection = null;

			gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection = null;

			gxTv_Sdtgxpl_Recordset_Rows = null;

			gxTv_Sdtgxpl_Recordset_Indexes = null;

			// Line set and calculations start out filled in, so a new instance always writes them
			// to JSON, while the other nested parts stay null until first read.
			gxTv_Sdtgxpl_Recordset_Currentlineset = new Sdtgxpl_Lineset ();
gxTv_Sdtgxpl_Recordset_Currentcalculations = new Sdtgxpl_Calculations ();
 

			gxTv_Sdtgxpl_Recordset_Lastaccessed = (DateTime)(DateTime.MinValue);
 
			
			gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = null;

		}

		public Sdtgxpl_Recordset(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is never filled, so every lookup returns null, and each name keeps its JSON
		/// spelling.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		} 

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);


			AddObjectProperty("AllFieldNames", gxTpr_Allfieldnames, false);


			AddObjectProperty("RealFieldNames", gxTpr_Realfieldnames, false);


			// Collections and nested objects are written only when they are not null; an empty
			// collection that exists is still written.
			if (gxTv_Sdtgxpl_Recordset_Rows != null)
			{
				AddObjectProperty("Rows", gxTv_Sdtgxpl_Recordset_Rows, false);
			}
			if (gxTv_Sdtgxpl_Recordset_Indexes != null)
			{
				AddObjectProperty("Indexes", gxTv_Sdtgxpl_Recordset_Indexes, false);
			}
			if (gxTv_Sdtgxpl_Recordset_Currentlineset != null)
			{
				AddObjectProperty("CurrentLineSet", gxTv_Sdtgxpl_Recordset_Currentlineset, false);
			}
			if (gxTv_Sdtgxpl_Recordset_Currentcalculations != null)
			{
				AddObjectProperty("CurrentCalculations", gxTv_Sdtgxpl_Recordset_Currentcalculations, false);
			}
			// LastAccessed is left out while it still matches DateTime.MinValue at minute
			// precision, so an unset time never shows up as year 0001.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.localUtil.Format( gxTv_Sdtgxpl_Recordset_Lastaccessed, "99/99/99 99:99")), context.localUtil.Format( DateTimeUtil.ResetTime(DateTime.MinValue), "99/99/99 99:99")) != 0 )
			{
				datetime_STZ = gxTpr_Lastaccessed;
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
				// The value is padded with leading zeros to a fixed width, for example year 987
				// becomes "0987" and month 3 becomes "03", which gives an ISO-like
				// yyyy-MM-ddTHH:mm:ss with no zone.
				sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				AddObjectProperty("LastAccessed", sDateCnv, false);
			}


			if (gxTv_Sdtgxpl_Recordset_Specialfieldsinfo != null)
			{
				AddObjectProperty("SpecialFieldsInfo", gxTv_Sdtgxpl_Recordset_Specialfieldsinfo, false);
			}
			AddObjectProperty("Pivoted", gxTpr_Pivoted, false);


			if (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting != null)
			{
				AddObjectProperty("FieldsAfterPivoting", gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting, false);
			}
			return;
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="ErrDsc")]
		[XmlElement(ElementName="ErrDsc")]
		public string gxTpr_Errdsc
		{
			get { 
				return gxTv_Sdtgxpl_Recordset_Errdsc; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Errdsc = value;
				SetDirty("Errdsc");
			}
		}





		/// <summary>
		/// This is the XML-facing twin of gxTpr_Allfieldnames and shares the same field, but its
		/// setter does not mark the field dirty.
		/// </summary>
		[ SoapElement( ElementName = "AllFieldNames" )]
		[XmlArray( ElementName = "AllFieldNames"  )]
		[XmlArrayItemAttribute( ElementName= "Value" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Allfieldnames_GxSimpleCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection == null )
				{
					gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection; 
			}

			set {
				gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Allfieldnames
		{
			get { 
				// Reading the list creates it, so after a single read it is no longer null and
				// ToJSON writes it.
				if ( gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection == null )
				{
					gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection = value;
				SetDirty("Allfieldnames");
			}
		}



		/// <summary>
		/// This clears without calling SetDirty; the next read puts back an empty list.
		/// </summary>
		public void gxTv_Sdtgxpl_Recordset_Allfieldnames_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection = null;
			return  ;
		}


		public bool ShouldSerializegxTpr_Allfieldnames_GxSimpleCollection_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection != null) && (gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection.Count > 0) ;
		   return ret ;	}




		[ SoapElement( ElementName = "RealFieldNames" )]
		[XmlArray( ElementName = "RealFieldNames"  )]
		[XmlArrayItemAttribute( ElementName= "Value" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Realfieldnames_GxSimpleCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection == null )
				{
					gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection; 
			}

			set {
				gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Realfieldnames
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection == null )
				{
					gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection = value;
				SetDirty("Realfieldnames");
			}
		}



		public void gxTv_Sdtgxpl_Recordset_Realfieldnames_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection = null;
			return  ;
		}


		public bool ShouldSerializegxTpr_Realfieldnames_GxSimpleCollection_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection != null) && (gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection.Count > 0) ;
		   return ret ;	}




		[ SoapElement( ElementName = "Rows" )]
		[XmlArray( ElementName = "Rows"  )]
		[XmlArrayItemAttribute( ElementName= "gxpl_Row" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Row> gxTpr_Rows_GXBaseCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Rows == null )
				{
					// New collections take this instance's context, which is null if the object
					// came from the parameterless constructor.
					gxTv_Sdtgxpl_Recordset_Rows = new GXBaseCollection<Sdtgxpl_Row>( context, "gxpl_Row", "");
				}
				return gxTv_Sdtgxpl_Recordset_Rows; 
			}

			set {
				gxTv_Sdtgxpl_Recordset_Rows =  value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]		
		public GXBaseCollection<Sdtgxpl_Row> gxTpr_Rows
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Rows == null )
				{
					gxTv_Sdtgxpl_Recordset_Rows = new GXBaseCollection<Sdtgxpl_Row>( context, "gxpl_Row", "");
				}
				return gxTv_Sdtgxpl_Recordset_Rows; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Rows = value;
				SetDirty("Rows");
			}
		}



		public void gxTv_Sdtgxpl_Recordset_Rows_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Rows = null;
			return  ;
		}


		public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_Recordset_Rows != null) && (gxTv_Sdtgxpl_Recordset_Rows.Count > 0) ;
		   return ret ;	}




		[ SoapElement( ElementName = "Indexes" )]
		[XmlArray( ElementName = "Indexes"  )]
		[XmlArrayItemAttribute( ElementName= "gxpl_Index" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Index> gxTpr_Indexes_GXBaseCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Indexes == null )
				{
					gxTv_Sdtgxpl_Recordset_Indexes = new GXBaseCollection<Sdtgxpl_Index>( context, "gxpl_Index", "");
				}
				return gxTv_Sdtgxpl_Recordset_Indexes; 
			}

			set {
				gxTv_Sdtgxpl_Recordset_Indexes =  value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]		
		public GXBaseCollection<Sdtgxpl_Index> gxTpr_Indexes
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Indexes == null )
				{
					gxTv_Sdtgxpl_Recordset_Indexes = new GXBaseCollection<Sdtgxpl_Index>( context, "gxpl_Index", "");
				}
				return gxTv_Sdtgxpl_Recordset_Indexes; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Indexes = value;
				SetDirty("Indexes");
			}
		}



		public void gxTv_Sdtgxpl_Recordset_Indexes_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Indexes = null;
			return  ;
		}


		public bool ShouldSerializegxTpr_Indexes_GXBaseCollection_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_Recordset_Indexes != null) && (gxTv_Sdtgxpl_Recordset_Indexes.Count > 0) ;
		   return ret ;	}




		[SoapElement(ElementName="CurrentLineSet" )]
		[ XmlElement(ElementName="CurrentLineSet"   )]		
		public Sdtgxpl_Lineset gxTpr_Currentlineset
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Currentlineset == null )
				{
					gxTv_Sdtgxpl_Recordset_Currentlineset = new Sdtgxpl_Lineset( );
				}
				return gxTv_Sdtgxpl_Recordset_Currentlineset; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Currentlineset = value;
				SetDirty("Currentlineset");
			}
		}



		public void gxTv_Sdtgxpl_Recordset_Currentlineset_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Currentlineset = null;
			return  ;
		}


		public bool ShouldSerializegxTpr_Currentlineset_Json()
		{
			bool ret;
		   // Line set and calculations count as present even when empty, unlike the lists, which
		   // also need at least one item.
		   ret =  (gxTv_Sdtgxpl_Recordset_Currentlineset != null) ;
		   return ret ;	}




		[SoapElement(ElementName="CurrentCalculations" )]
		[ XmlElement(ElementName="CurrentCalculations"   )]		
		public Sdtgxpl_Calculations gxTpr_Currentcalculations
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Currentcalculations == null )
				{
					gxTv_Sdtgxpl_Recordset_Currentcalculations = new Sdtgxpl_Calculations( );
				}
				return gxTv_Sdtgxpl_Recordset_Currentcalculations; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Currentcalculations = value;
				SetDirty("Currentcalculations");
			}
		}



		/// <summary>
		/// Calculations has no SetNull method, so its getter means it can never be null again once
		/// it has been read.
		/// </summary>
		public bool ShouldSerializegxTpr_Currentcalculations_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_Recordset_Currentcalculations != null) ;
		   return ret ;	}




		[SoapElement(ElementName="LastAccessed" )]
		[XmlElement(ElementName="LastAccessed"   )]
		public string gxTpr_Lastaccessed_Nullable
		{
			get { 
				// MinValue works as "unset": XML leaves the element out here, while the REST
				// wrapper still sends a date.
				if ( gxTv_Sdtgxpl_Recordset_Lastaccessed == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_Sdtgxpl_Recordset_Lastaccessed).value ;
			}

			set { 
				// Reading back from XML uses CToT2, so the time of day in the incoming text is kept.
				gxTv_Sdtgxpl_Recordset_Lastaccessed = DateTimeUtil.CToT2(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Lastaccessed
		{
			get { 
				return gxTv_Sdtgxpl_Recordset_Lastaccessed;
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Lastaccessed = value;
				SetDirty("Lastaccessed");
			}
		}




		[SoapElement(ElementName="SpecialFieldsInfo" )]
		[ XmlElement(ElementName="SpecialFieldsInfo"   )]		
		public Sdtgxpl_SpecialFieldsInfo gxTpr_Specialfieldsinfo
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Specialfieldsinfo == null )
				{
					gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = new Sdtgxpl_SpecialFieldsInfo( );
				}
				return gxTv_Sdtgxpl_Recordset_Specialfieldsinfo; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = value;
				SetDirty("Specialfieldsinfo");
			}
		}



		public void gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = null;
			return  ;
		}


		public bool ShouldSerializegxTpr_Specialfieldsinfo_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_Recordset_Specialfieldsinfo != null) ;
		   return ret ;	}




		[SoapElement(ElementName="Pivoted" )]
		[XmlElement(ElementName="Pivoted"   )]
		public bool gxTpr_Pivoted
		{
			get { 
				return gxTv_Sdtgxpl_Recordset_Pivoted; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Pivoted = value;
				SetDirty("Pivoted");
			}
		}





		[ SoapElement( ElementName = "FieldsAfterPivoting" )]
		[XmlArray( ElementName = "FieldsAfterPivoting"  )]
		[XmlArrayItemAttribute( ElementName= "gxpl_Field" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fieldsafterpivoting_GXBaseCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting == null )
				{
					// Fieldsafterpivoting gets no value in either constructor; it stays null until
					// it is first read.
					gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting; 
			}
			set { 
				gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting =  value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fieldsafterpivoting
		{
			get { 
				if ( gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting == null )
				{
					gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting; 
			}

			set { 
				gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = value;
				SetDirty("Fieldsafterpivoting");
			}
		}



		public void gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = null;
			return  ;
		}


		public bool ShouldSerializegxTpr_Fieldsafterpivoting_GXBaseCollection_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting != null) && (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting.Count > 0) ;
		   return ret ;	}



		#endregion



		#region Initialization



		/// <summary>
		/// Used by the context constructor only; unlike the parameterless one, it leaves line set
		/// and calculations null until they are read.
		/// </summary>
		public void initialize( )
		{

			gxTv_Sdtgxpl_Recordset_Errdsc = "";

 
			gxTv_Sdtgxpl_Recordset_Lastaccessed = (DateTime)(DateTime.MinValue);

			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";

		}

		#endregion



		#region Declaration




		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		protected bool gxTv_Sdtgxpl_Recordset_Pivoted;

		protected string gxTv_Sdtgxpl_Recordset_Errdsc;

		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Recordset_Allfieldnames_GxSimpleCollection=null ;

		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Recordset_Realfieldnames_GxSimpleCollection=null ;

		protected GXBaseCollection<Sdtgxpl_Row> gxTv_Sdtgxpl_Recordset_Rows=null ;

		protected GXBaseCollection<Sdtgxpl_Index> gxTv_Sdtgxpl_Recordset_Indexes=null ;

		protected Sdtgxpl_Lineset gxTv_Sdtgxpl_Recordset_Currentlineset = null;

		protected Sdtgxpl_Calculations gxTv_Sdtgxpl_Recordset_Currentcalculations = null;

		protected DateTime gxTv_Sdtgxpl_Recordset_Lastaccessed;

		protected Sdtgxpl_SpecialFieldsInfo gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = null;

		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting;
		#endregion
	}
#endif
}
