/*
 * Holds one item of the CFEsEspecificos collection as a GxUserType: seven strings, an int, a long,
 * three shorts, an import date-time and a Guid MailID. Each value lives in a protected field
 * behind a property that XmlSerializer and SOAP write under the name in its attribute. ToJSON adds
 * the same fourteen names by hand, in alphabetical order. Setters store the value and call
 * SetDirty. Importdatetime uses the same two-property pattern as the filter dates: a serialized
 * string property maps DateTime.MinValue to nil. The XmlRoot name here equals the item type name
 * the filter class passes when it creates its collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root name makes each standalone item element
   /// SDTDescargaEmitidos.Filtros.CFEsEspecificosItem.
   /// </summary>
   [XmlRoot(ElementName="SDTDescargaEmitidos.Filtros.CFEsEspecificosItem")]
   [XmlType(TypeName="SDTDescargaEmitidos.Filtros.CFEsEspecificosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer. It skips initialize, so it sets the seven
      /// strings itself. Importdatetime and MailID need no code, because DateTime and Guid fields
      /// already default to DateTime.MinValue and Guid.Empty.
      /// </summary>
      public SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Bucketname = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfeserie = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Objectkey = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Receiver = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Ruc = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Sender = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Subject = "";
      }

      /// <summary>
      /// Stores the context, then initialize sets every string to empty and the date and Guid to
      /// their unset values.
      /// </summary>
      public SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared static table, created on first call and never filled, so every non-null key yields
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all fourteen properties through their getters, whatever includeState holds.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("BucketName", gxTpr_Bucketname, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         // The import time goes out as text from DateTimeUtil.TToC2 applied to the DateTime
         // property, not as the nullable string used for XML.
         AddObjectProperty("Importdatetime", DateTimeUtil.TToC2( gxTpr_Importdatetime), false);
         AddObjectProperty("ImportStatus", gxTpr_Importstatus, false);
         // MailID is passed as a Guid, so an item whose MailID was never set still passes
         // Guid.Empty rather than leaving the key out.
         AddObjectProperty("MailID", gxTpr_Mailid, false);
         AddObjectProperty("ObjectKey", gxTpr_Objectkey, false);
         AddObjectProperty("Origin", gxTpr_Origin, false);
         AddObjectProperty("Receiver", gxTpr_Receiver, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         AddObjectProperty("Sender", gxTpr_Sender, false);
         AddObjectProperty("Subject", gxTpr_Subject, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property here uses the same pattern: the getter returns the field, and the setter
      /// stores the value and calls SetDirty with the field-style name, Bucketname in this case.
      /// </summary>
      [SoapElement(ElementName="BucketName" )]
      [XmlElement(ElementName="BucketName"  )]
      public string gxTpr_Bucketname
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Bucketname ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Bucketname = value;
            SetDirty("Bucketname");
         }
      }

      /// <summary>
      /// CFENumero is an int while CFENumReferencia is a long, so a reference number above
      /// 2147483647 fits only in the latter.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// String view of Importdatetime used for XML and SOAP. DateTime.MinValue, the initial value,
      /// becomes null and is written as nil because IsNullable=true; any other value becomes
      /// GxDatetimeString text. The setter parses with DateTimeUtil.CToT2 and does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="Importdatetime" )]
      [XmlElement(ElementName="Importdatetime" , IsNullable=true )]
      public string gxTpr_Importdatetime_Nullable
      {
         get {
            if ( gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importdatetime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importdatetime).value ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importdatetime = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP so that only the string view is serialized. ToJSON reads this
      /// typed form, and its setter reports Importdatetime to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Importdatetime
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importdatetime ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importdatetime = value;
            SetDirty("Importdatetime");
         }
      }

      [SoapElement(ElementName="ImportStatus" )]
      [XmlElement(ElementName="ImportStatus"  )]
      public short gxTpr_Importstatus
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importstatus ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importstatus = value;
            SetDirty("Importstatus");
         }
      }

      /// <summary>
      /// Guid is a value type, so XmlSerializer always writes this element in its text form, even
      /// when it still holds Guid.Empty.
      /// </summary>
      [SoapElement(ElementName="MailID" )]
      [XmlElement(ElementName="MailID"  )]
      public Guid gxTpr_Mailid
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Mailid ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Mailid = value;
            SetDirty("Mailid");
         }
      }

      [SoapElement(ElementName="ObjectKey" )]
      [XmlElement(ElementName="ObjectKey"  )]
      public string gxTpr_Objectkey
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Objectkey ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Objectkey = value;
            SetDirty("Objectkey");
         }
      }

      [SoapElement(ElementName="Origin" )]
      [XmlElement(ElementName="Origin"  )]
      public short gxTpr_Origin
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Origin ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Origin = value;
            SetDirty("Origin");
         }
      }

      [SoapElement(ElementName="Receiver" )]
      [XmlElement(ElementName="Receiver"  )]
      public string gxTpr_Receiver
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Receiver ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Receiver = value;
            SetDirty("Receiver");
         }
      }

      /// <summary>
      /// The element name is the all-caps RUC, while the SetDirty name is Ruc.
      /// </summary>
      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Ruc ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Ruc = value;
            SetDirty("Ruc");
         }
      }

      [SoapElement(ElementName="Sender" )]
      [XmlElement(ElementName="Sender"  )]
      public string gxTpr_Sender
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Sender ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Sender = value;
            SetDirty("Sender");
         }
      }

      [SoapElement(ElementName="Subject" )]
      [XmlElement(ElementName="Subject"  )]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Subject ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Subject = value;
            SetDirty("Subject");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties every string and resets Importdatetime and MailID to their unset values; the int,
      /// long and short fields keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Bucketname = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfeserie = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importdatetime = DateTime.MinValue;
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Mailid = Guid.Empty;
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Objectkey = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Receiver = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Ruc = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Sender = "";
         gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Subject = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Strings start empty, not null, so XmlSerializer writes an empty element for each one
      /// instead of omitting it.
      /// </summary>
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Bucketname ;
      protected int gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfenumero ;
      protected long gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfenumreferencia ;
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfeserie ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Cfetipo ;
      /// <summary>
      /// DateTime.MinValue here is the state the _Nullable getter reports as null, meaning no
      /// import date-time was set.
      /// </summary>
      protected DateTime gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importdatetime ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Importstatus ;
      /// <summary>
      /// Guid.Empty is the unset state given by initialize; no getter here maps it to null.
      /// </summary>
      protected Guid gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Mailid ;
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Objectkey ;
      protected short gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Origin ;
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Receiver ;
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Ruc ;
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Sender ;
      protected string gxTv_SdtSDTDescargaEmitidos_Filtros_CFEsEspecificosItem_Subject ;
      #endregion
   }
}
