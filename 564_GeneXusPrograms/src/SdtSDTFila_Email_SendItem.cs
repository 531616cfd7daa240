/*
 * Describes one entry of the Sending collection in SDTFila.Email: recipient strings, two long
 * keys, an Anexos collection and three nested objects named Cfe, Informacoes and Retornosenvio.
 * The collection and the nested objects are created on first get with this instance's context.
 * ToJSON skips any of them that are still null, so the JSON shape depends on which getters have
 * run. Scalar fields are always emitted, and setters report changes through SetDirty under the
 * property-style name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email.SendItem")]
   [XmlType(TypeName="SDTFila.Email.SendItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email_SendItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It sets the two strings itself, leaves context
      /// unassigned, and leaves every child null.
      /// </summary>
      public SdtSDTFila_Email_SendItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFila_Email_SendItem_Emailrecebedor = "";
         gxTv_SdtSDTFila_Email_SendItem_Nomerecebedor = "";
      }

      /// <summary>
      /// Stores the context that the lazy getters later hand to Anexos, Cfe, Informacoes and
      /// Retornosenvio, then empties the strings.
      /// </summary>
      public SdtSDTFila_Email_SendItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Keys follow the alphabetical order of the element names, and each child appears only when
      /// its field is non-null. For example, an item that only had gxTpr_Emailrecebedor set yields
      /// EmailRecebedor, EmpCodigo 0, FilSequencial 0 and an empty NomeRecebedor, with no Anexos,
      /// Cfe, Informacoes or Retornosenvio keys.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTFila_Email_SendItem_Anexos != null )
         {
            AddObjectProperty("Anexos", gxTv_SdtSDTFila_Email_SendItem_Anexos, false);
         }
         if ( gxTv_SdtSDTFila_Email_SendItem_Cfe != null )
         {
            AddObjectProperty("Cfe", gxTv_SdtSDTFila_Email_SendItem_Cfe, false);
         }
         AddObjectProperty("EmailRecebedor", gxTpr_Emailrecebedor, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         if ( gxTv_SdtSDTFila_Email_SendItem_Informacoes != null )
         {
            AddObjectProperty("Informacoes", gxTv_SdtSDTFila_Email_SendItem_Informacoes, false);
         }
         AddObjectProperty("NomeRecebedor", gxTpr_Nomerecebedor, false);
         if ( gxTv_SdtSDTFila_Email_SendItem_Retornosenvio != null )
         {
            AddObjectProperty("Retornosenvio", gxTv_SdtSDTFila_Email_SendItem_Retornosenvio, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Written as an Anexos element holding one AnexosItem element per entry in the collection.
      /// </summary>
      [SoapElement(ElementName="Anexos" )]
      [XmlArray(ElementName="Anexos"  )]
      [XmlArrayItemAttribute(ElementName="AnexosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTFila_Email_SendItem_AnexosItem> gxTpr_Anexos
      {
         get {
            if ( gxTv_SdtSDTFila_Email_SendItem_Anexos == null )
            {
               // The first read creates an empty collection named by the item's XmlType. From then
               // on ToJSON writes Anexos even when it holds no entries.
               gxTv_SdtSDTFila_Email_SendItem_Anexos = new GXBaseCollection<SdtSDTFila_Email_SendItem_AnexosItem>( context, "SDTFila.Email.SendItem.AnexosItem", "");
            }
            return gxTv_SdtSDTFila_Email_SendItem_Anexos ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Anexos = value;
            SetDirty("Anexos");
         }
      }

      [SoapElement(ElementName="Cfe" )]
      [XmlElement(ElementName="Cfe"  )]
      public SdtSDTFila_Email_SendItem_Cfe gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTFila_Email_SendItem_Cfe == null )
            {
               // Built on first read with this item's context, so callers can fill Cfe fields
               // directly on a fresh item.
               gxTv_SdtSDTFila_Email_SendItem_Cfe = new SdtSDTFila_Email_SendItem_Cfe(context);
            }
            return gxTv_SdtSDTFila_Email_SendItem_Cfe ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="EmailRecebedor" )]
      [XmlElement(ElementName="EmailRecebedor"  )]
      public string gxTpr_Emailrecebedor
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Emailrecebedor ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Emailrecebedor = value;
            SetDirty("Emailrecebedor");
         }
      }

      /// <summary>
      /// EmpCodigo is a long that starts at 0 and is always written by ToJSON.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// FilSequencial is a long that starts at 0. Like EmpCodigo, it is always written.
      /// </summary>
      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Filsequencial ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="Informacoes" )]
      [XmlElement(ElementName="Informacoes"  )]
      public SdtSDTFila_Email_SendItem_Informacoes gxTpr_Informacoes
      {
         get {
            if ( gxTv_SdtSDTFila_Email_SendItem_Informacoes == null )
            {
               // Built on first read with this item's context; once built, it is always included
               // in ToJSON.
               gxTv_SdtSDTFila_Email_SendItem_Informacoes = new SdtSDTFila_Email_SendItem_Informacoes(context);
            }
            return gxTv_SdtSDTFila_Email_SendItem_Informacoes ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Informacoes = value;
            SetDirty("Informacoes");
         }
      }

      [SoapElement(ElementName="NomeRecebedor" )]
      [XmlElement(ElementName="NomeRecebedor"  )]
      public string gxTpr_Nomerecebedor
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Nomerecebedor ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Nomerecebedor = value;
            SetDirty("Nomerecebedor");
         }
      }

      [SoapElement(ElementName="Retornosenvio" )]
      [XmlElement(ElementName="Retornosenvio"  )]
      public SdtSDTFila_Email_SendItem_Retornosenvio gxTpr_Retornosenvio
      {
         get {
            if ( gxTv_SdtSDTFila_Email_SendItem_Retornosenvio == null )
            {
               // Built on first read with this item's context. Assigning null brings back the
               // omitted state.
               gxTv_SdtSDTFila_Email_SendItem_Retornosenvio = new SdtSDTFila_Email_SendItem_Retornosenvio(context);
            }
            return gxTv_SdtSDTFila_Email_SendItem_Retornosenvio ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Retornosenvio = value;
            SetDirty("Retornosenvio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings need values here; the longs default to 0, and the children stay null
      /// until read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFila_Email_SendItem_Emailrecebedor = "";
         gxTv_SdtSDTFila_Email_SendItem_Nomerecebedor = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// A null in these child fields means never read or assigned. ToJSON relies on this to decide
      /// whether to write the key.
      /// </summary>
      protected GXBaseCollection<SdtSDTFila_Email_SendItem_AnexosItem> gxTv_SdtSDTFila_Email_SendItem_Anexos=null ;
      protected SdtSDTFila_Email_SendItem_Cfe gxTv_SdtSDTFila_Email_SendItem_Cfe=null ;
      protected string gxTv_SdtSDTFila_Email_SendItem_Emailrecebedor ;
      protected long gxTv_SdtSDTFila_Email_SendItem_Empcodigo ;
      protected long gxTv_SdtSDTFila_Email_SendItem_Filsequencial ;
      protected SdtSDTFila_Email_SendItem_Informacoes gxTv_SdtSDTFila_Email_SendItem_Informacoes=null ;
      protected string gxTv_SdtSDTFila_Email_SendItem_Nomerecebedor ;
      protected SdtSDTFila_Email_SendItem_Retornosenvio gxTv_SdtSDTFila_Email_SendItem_Retornosenvio=null ;
      #endregion
   }
}
