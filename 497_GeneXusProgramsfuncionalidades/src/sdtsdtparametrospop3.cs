/*
 * Holds a long limit and an optional list of strings in a serializable record, with a wrapper that
 * exposes both to data-contract serialization. The list field stays null until something reads or
 * assigns it. A short flag beside it is set to 1 when the list is marked null, and to 0 once the
 * list is read or assigned. ToJSON leaves the list out when it is null, and the wrapper also
 * leaves it out when it is empty. The wrapper carries the long as text, formatting it on read and
 * parsing it on write.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.funcionalidades {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SDTParametrosPOP3")]
   [XmlType(TypeName="SDTParametrosPOP3" , Namespace="")]
   [Serializable]
   public class SdtSDTParametrosPOP3 : GxUserType
   {
      public SdtSDTParametrosPOP3( )
      {
      }

      public SdtSDTParametrosPOP3( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// LimiteEmail is always written, and ExtensionWhiteList only when its field is not null.
      /// Reading either list property before this call creates an empty list, which then appears in
      /// the output.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("LimiteEmail", gxTpr_Limiteemail, false);
         if ( gxTv_SdtSDTParametrosPOP3_Extensionwhitelist != null )
         {
            AddObjectProperty("ExtensionWhiteList", gxTv_SdtSDTParametrosPOP3_Extensionwhitelist, false);
         }
         return  ;
      }

      [SoapElement(ElementName="LimiteEmail")]
      [XmlElement(ElementName="LimiteEmail")]
      public long gxTpr_Limiteemail
      {
         get {
            return gxTv_SdtSDTParametrosPOP3_Limiteemail ;
         }

         set {
            gxTv_SdtSDTParametrosPOP3_Limiteemail = value;
            SetDirty("Limiteemail");
         }

      }

      /// <summary>
      /// XML-facing property: the serializer writes each string as an Item element under
      /// ExtensionWhiteList. The getter creates an empty list when none exists, so the serializer
      /// always has a collection to fill. The setter clears the null flag but does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="ExtensionWhiteList")]
      [XmlArray(ElementName="ExtensionWhiteList")]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Extensionwhitelist_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTParametrosPOP3_Extensionwhitelist == null )
            {
               gxTv_SdtSDTParametrosPOP3_Extensionwhitelist = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTParametrosPOP3_Extensionwhitelist;
         }

         set {
            if ( gxTv_SdtSDTParametrosPOP3_Extensionwhitelist == null )
            {
               gxTv_SdtSDTParametrosPOP3_Extensionwhitelist = new GxSimpleCollection<string>();
            }
            gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_N = 0;
            gxTv_SdtSDTParametrosPOP3_Extensionwhitelist = value;
         }

      }

      /// <summary>
      /// Code-facing property hidden from XML. Reading it creates an empty list if needed and sets
      /// the flag to 0, so a plain read changes what IsNull and ToJSON see. Assigning through it
      /// does call SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Extensionwhitelist
      {
         get {
            if ( gxTv_SdtSDTParametrosPOP3_Extensionwhitelist == null )
            {
               gxTv_SdtSDTParametrosPOP3_Extensionwhitelist = new GxSimpleCollection<string>();
            }
            gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_N = 0;
            return gxTv_SdtSDTParametrosPOP3_Extensionwhitelist ;
         }

         set {
            gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_N = 0;
            gxTv_SdtSDTParametrosPOP3_Extensionwhitelist = value;
            SetDirty("Extensionwhitelist");
         }

      }

      /// <summary>
      /// Marks the list absent by setting the flag to 1 and the field to null, so ToJSON omits the
      /// list until it is next read or assigned.
      /// </summary>
      public void gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_SetNull( )
      {
         gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_N = 1;
         gxTv_SdtSDTParametrosPOP3_Extensionwhitelist = null;
         return  ;
      }

      /// <summary>
      /// Looks only at the field, not at the _N flag, so after any getter has created an empty list
      /// this returns false.
      /// </summary>
      public bool gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_IsNull( )
      {
         if ( gxTv_SdtSDTParametrosPOP3_Extensionwhitelist == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only when the list exists and holds at least one item. A list with one entry gives
      /// true; an empty list or null gives false. The check does not create a list.
      /// </summary>
      public bool ShouldSerializegxTpr_Extensionwhitelist_GxSimpleCollection_Json( )
      {
         return gxTv_SdtSDTParametrosPOP3_Extensionwhitelist!=null && gxTv_SdtSDTParametrosPOP3_Extensionwhitelist.Count>0 ;
      }

      /// <summary>
      /// Sets the null flag to 1. Only the context constructor calls this, so an instance from the
      /// parameterless constructor starts with the flag at 0 even though its list is still null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_N=1;
         return  ;
      }

      protected long gxTv_SdtSDTParametrosPOP3_Limiteemail;

      protected short gxTv_SdtSDTParametrosPOP3_Extensionwhitelist_N;
      protected GxSimpleCollection<string> gxTv_SdtSDTParametrosPOP3_Extensionwhitelist=null  ;
   }

   [DataContract(Name = @"SDTParametrosPOP3", Namespace = "")]
   public class SdtSDTParametrosPOP3_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosPOP3>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTParametrosPOP3_RESTInterface( ) : base()
      {
      }

      public SdtSDTParametrosPOP3_RESTInterface( SdtSDTParametrosPOP3 psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// The value is exposed as text: Str formats it as a 12-wide number with no decimals, and
      /// LTrim strips the leading padding. For example, 5000 becomes "5000".
      /// </summary>
      [DataMember(Name = "LimiteEmail", Order=0)]
      public  string gxTpr_Limiteemail
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Limiteemail), 12, 0));
         }

         // Parses the text with "." as the decimal separator and casts to long, which drops any
         // fraction, so "12.7" is stored as 12.
         set { 
            sdt.gxTpr_Limiteemail = (long)(NumberUtil.Val( value, "."));
         }

      }

      /// <summary>
      /// With EmitDefaultValue=false, the null returned below drops the member from the output when
      /// the list is null or empty. The check runs before the list getter, so serializing does not
      /// create a list as a side effect.
      /// </summary>
      [DataMember(Name = "ExtensionWhiteList", Order=1, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Extensionwhitelist
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Extensionwhitelist_GxSimpleCollection_Json() )
               return sdt.gxTpr_Extensionwhitelist ;
            return null ;
         }

         set {
            sdt.gxTpr_Extensionwhitelist = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; the cast throws if another type is stored there.
      /// </summary>
      public SdtSDTParametrosPOP3 sdt
      {
         get { 
            return (SdtSDTParametrosPOP3)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer creates the wrapper without running a constructor, so this
      /// supplies an empty record before LimiteEmail and ExtensionWhiteList are assigned through
      /// the forwarding setters.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosPOP3() ;
         }
      }
   }

}
