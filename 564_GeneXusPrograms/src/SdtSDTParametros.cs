/*
 * Holds twelve connection settings as a structure that can be written as XML, SOAP or JSON. Two
 * parallel sets, prefixed Invfir and Inv, each have a server and base URL as text, a port as int,
 * a protocol code as short and a timeout as long. Two more long values are named ParWsvDorraVia
 * and ParWsvInvFirma. Strings start empty and numbers start at zero, so a fresh object writes
 * empty text and zeros rather than nulls. ToJSON writes all twelve on every call, and each setter
 * records its field through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParametros")]
   [XmlType(TypeName="SDTParametros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParametros : GxUserType
   {
      /// <summary>
      /// Only the four strings need setting, because the numeric fields already default to zero.
      /// The serializer then never meets a null string.
      /// </summary>
      public SdtSDTParametros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParametros_Invfirservidor = "";
         gxTv_SdtSDTParametros_Invfirurlbase = "";
         gxTv_SdtSDTParametros_Invservidor = "";
         gxTv_SdtSDTParametros_Invurlbase = "";
      }

      public SdtSDTParametros( IGxContext context )
      {
         this.context = context;
         // Gives the same starting values as the parameterless constructor, after keeping the
         // context.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static and nothing here fills it, so every lookup returns null.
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

      public override void ToJSON( bool includeState)
      {
         // Every field is written on every call, zeros and empty strings included, in a fixed
         // order: the Invfir set, then the Inv set, then the two ParWsv values. The keys match the
         // XmlElement names.
         AddObjectProperty("Invfirporta", gxTpr_Invfirporta, false);
         AddObjectProperty("Invfirprotocolo", gxTpr_Invfirprotocolo, false);
         AddObjectProperty("Invfirservidor", gxTpr_Invfirservidor, false);
         AddObjectProperty("Invfirtimeout", gxTpr_Invfirtimeout, false);
         AddObjectProperty("Invfirurlbase", gxTpr_Invfirurlbase, false);
         AddObjectProperty("Invporta", gxTpr_Invporta, false);
         AddObjectProperty("Invprotocolo", gxTpr_Invprotocolo, false);
         AddObjectProperty("Invservidor", gxTpr_Invservidor, false);
         AddObjectProperty("Invtimeout", gxTpr_Invtimeout, false);
         AddObjectProperty("Invurlbase", gxTpr_Invurlbase, false);
         AddObjectProperty("ParWsvDorraVia", gxTpr_Parwsvdorravia, false);
         AddObjectProperty("ParWsvInvFirma", gxTpr_Parwsvinvfirma, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Port as int. With the default of zero, an object that was never filled carries port 0.
      /// </summary>
      [SoapElement(ElementName="Invfirporta" )]
      [XmlElement(ElementName="Invfirporta"  )]
      public int gxTpr_Invfirporta
      {
         get {
            return gxTv_SdtSDTParametros_Invfirporta ;
         }
         set {
            gxTv_SdtSDTParametros_Invfirporta = value;
            // SetDirty gets the same name as the JSON key here, but not for every property; the
            // ParWsv ones use other casing.
            SetDirty("Invfirporta");
         }
      }

      /// <summary>
      /// Protocol code as short. Nothing here checks its range, so any short value is kept as
      /// given.
      /// </summary>
      [SoapElement(ElementName="Invfirprotocolo" )]
      [XmlElement(ElementName="Invfirprotocolo"  )]
      public short gxTpr_Invfirprotocolo
      {
         get {
            return gxTv_SdtSDTParametros_Invfirprotocolo ;
         }
         set {
            gxTv_SdtSDTParametros_Invfirprotocolo = value;
            SetDirty("Invfirprotocolo");
         }
      }

      [SoapElement(ElementName="Invfirservidor" )]
      [XmlElement(ElementName="Invfirservidor"  )]
      public string gxTpr_Invfirservidor
      {
         get {
            return gxTv_SdtSDTParametros_Invfirservidor ;
         }
         set {
            gxTv_SdtSDTParametros_Invfirservidor = value;
            SetDirty("Invfirservidor");
         }
      }

      /// <summary>
      /// Timeout as long, in whatever unit its readers expect. No unit is fixed by this structure.
      /// </summary>
      [SoapElement(ElementName="Invfirtimeout" )]
      [XmlElement(ElementName="Invfirtimeout"  )]
      public long gxTpr_Invfirtimeout
      {
         get {
            return gxTv_SdtSDTParametros_Invfirtimeout ;
         }
         set {
            gxTv_SdtSDTParametros_Invfirtimeout = value;
            SetDirty("Invfirtimeout");
         }
      }

      /// <summary>
      /// Base URL kept as given; nothing here joins it with the server, port or protocol.
      /// </summary>
      [SoapElement(ElementName="Invfirurlbase" )]
      [XmlElement(ElementName="Invfirurlbase"  )]
      public string gxTpr_Invfirurlbase
      {
         get {
            return gxTv_SdtSDTParametros_Invfirurlbase ;
         }
         set {
            gxTv_SdtSDTParametros_Invfirurlbase = value;
            SetDirty("Invfirurlbase");
         }
      }

      /// <summary>
      /// Port of the Inv set, the counterpart of Invfirporta, with the same int type and zero
      /// default.
      /// </summary>
      [SoapElement(ElementName="Invporta" )]
      [XmlElement(ElementName="Invporta"  )]
      public int gxTpr_Invporta
      {
         get {
            return gxTv_SdtSDTParametros_Invporta ;
         }
         set {
            gxTv_SdtSDTParametros_Invporta = value;
            SetDirty("Invporta");
         }
      }

      /// <summary>
      /// Protocol code of the Inv set, a short like Invfirprotocolo.
      /// </summary>
      [SoapElement(ElementName="Invprotocolo" )]
      [XmlElement(ElementName="Invprotocolo"  )]
      public short gxTpr_Invprotocolo
      {
         get {
            return gxTv_SdtSDTParametros_Invprotocolo ;
         }
         set {
            gxTv_SdtSDTParametros_Invprotocolo = value;
            SetDirty("Invprotocolo");
         }
      }

      /// <summary>
      /// Server of the Inv set. It starts empty, never null.
      /// </summary>
      [SoapElement(ElementName="Invservidor" )]
      [XmlElement(ElementName="Invservidor"  )]
      public string gxTpr_Invservidor
      {
         get {
            return gxTv_SdtSDTParametros_Invservidor ;
         }
         set {
            gxTv_SdtSDTParametros_Invservidor = value;
            SetDirty("Invservidor");
         }
      }

      /// <summary>
      /// Timeout of the Inv set, a long like Invfirtimeout.
      /// </summary>
      [SoapElement(ElementName="Invtimeout" )]
      [XmlElement(ElementName="Invtimeout"  )]
      public long gxTpr_Invtimeout
      {
         get {
            return gxTv_SdtSDTParametros_Invtimeout ;
         }
         set {
            gxTv_SdtSDTParametros_Invtimeout = value;
            SetDirty("Invtimeout");
         }
      }

      /// <summary>
      /// Base URL of the Inv set, starting empty.
      /// </summary>
      [SoapElement(ElementName="Invurlbase" )]
      [XmlElement(ElementName="Invurlbase"  )]
      public string gxTpr_Invurlbase
      {
         get {
            return gxTv_SdtSDTParametros_Invurlbase ;
         }
         set {
            gxTv_SdtSDTParametros_Invurlbase = value;
            SetDirty("Invurlbase");
         }
      }

      /// <summary>
      /// Long value that is written under the key ParWsvDorraVia. Its default is zero.
      /// </summary>
      [SoapElement(ElementName="ParWsvDorraVia" )]
      [XmlElement(ElementName="ParWsvDorraVia"  )]
      public long gxTpr_Parwsvdorravia
      {
         get {
            return gxTv_SdtSDTParametros_Parwsvdorravia ;
         }
         set {
            gxTv_SdtSDTParametros_Parwsvdorravia = value;
            // Marked dirty as Parwsvdorravia, with casing that differs from the XML and JSON name
            // ParWsvDorraVia.
            SetDirty("Parwsvdorravia");
         }
      }

      /// <summary>
      /// Long value that is written under the key ParWsvInvFirma. Its default is zero.
      /// </summary>
      [SoapElement(ElementName="ParWsvInvFirma" )]
      [XmlElement(ElementName="ParWsvInvFirma"  )]
      public long gxTpr_Parwsvinvfirma
      {
         get {
            return gxTv_SdtSDTParametros_Parwsvinvfirma ;
         }
         set {
            gxTv_SdtSDTParametros_Parwsvinvfirma = value;
            // Marked dirty as Parwsvinvfirma, again with casing that differs from the XML and JSON
            // name.
            SetDirty("Parwsvinvfirma");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Same four strings as the parameterless constructor; the numbers are left at their zero
         // defaults.
         gxTv_SdtSDTParametros_Invfirservidor = "";
         gxTv_SdtSDTParametros_Invfirurlbase = "";
         gxTv_SdtSDTParametros_Invservidor = "";
         gxTv_SdtSDTParametros_Invurlbase = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and left empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Ports are int, protocol codes short, and timeouts and the two ParWsv values long.
      /// </summary>
      protected int gxTv_SdtSDTParametros_Invfirporta ;
      protected short gxTv_SdtSDTParametros_Invfirprotocolo ;
      protected string gxTv_SdtSDTParametros_Invfirservidor ;
      protected long gxTv_SdtSDTParametros_Invfirtimeout ;
      protected string gxTv_SdtSDTParametros_Invfirurlbase ;
      protected int gxTv_SdtSDTParametros_Invporta ;
      protected short gxTv_SdtSDTParametros_Invprotocolo ;
      protected string gxTv_SdtSDTParametros_Invservidor ;
      protected long gxTv_SdtSDTParametros_Invtimeout ;
      protected string gxTv_SdtSDTParametros_Invurlbase ;
      protected long gxTv_SdtSDTParametros_Parwsvdorravia ;
      protected long gxTv_SdtSDTParametros_Parwsvinvfirma ;
      #endregion
   }
}
