/*
 * Models one email item as a short Tipodado plus five optional child objects: Botao, Imagem, Link,
 * Tabela and Texto. The children start as null and are built on the first read of their gxTpr_
 * property, using this item's context, so callers can chain into a child without a null check.
 * ToJSON reads the backing fields directly, so it writes only the children that already exist, and
 * it always writes Tipodado. Setters replace a child and call SetDirty with its name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML names leave out the SdtSDTDadosEmail_ part of the class name, so the element and type
   /// are both SDTDadosEmailItem with an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosEmailItem")]
   [XmlType(TypeName="SDTDadosEmailItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosEmail_SDTDadosEmailItem : GxUserType
   {
      /// <summary>
      /// Leaves every child null and Tipodado at 0. This constructor never assigns context, so
      /// children the getters create later receive whatever the context field holds at that time.
      /// </summary>
      public SdtSDTDadosEmail_SDTDadosEmailItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize sets nothing, so the only effect here is storing the context that every lazily
      /// created child will receive.
      /// </summary>
      public SdtSDTDadosEmail_SDTDadosEmailItem( IGxContext context )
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
      /// Tests the fields rather than the properties, because reading a property would create an
      /// empty child just to serialize it. For example, an item with only Texto set writes the keys
      /// Texto and Tipodado.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Botao != null )
         {
            AddObjectProperty("Botao", gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Botao, false);
         }
         if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem != null )
         {
            AddObjectProperty("Imagem", gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem, false);
         }
         if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link != null )
         {
            AddObjectProperty("Link", gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link, false);
         }
         if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela != null )
         {
            AddObjectProperty("Tabela", gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela, false);
         }
         if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto != null )
         {
            AddObjectProperty("Texto", gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto, false);
         }
         // Tipodado is a value type with no null state, so it is always written; a fresh item
         // writes 0.
         AddObjectProperty("Tipodado", gxTpr_Tipodado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlSerializer reads every element property through its getter. As a result, XML output
      /// creates and includes all five children, even ones that ToJSON would leave out.
      /// </summary>
      [SoapElement(ElementName="Botao" )]
      [XmlElement(ElementName="Botao"  )]
      public SdtSDTDadosEmail_SDTDadosEmailItem_Botao gxTpr_Botao
      {
         get {
            if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Botao == null )
            {
               // The first read builds the child with this item's context and keeps it. This
               // creation does not call SetDirty; only the setter marks Botao. Imagem, Link,
               // Tabela and Texto follow the same pattern.
               gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Botao = new SdtSDTDadosEmail_SDTDadosEmailItem_Botao(context);
            }
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Botao ;
         }
         // Assigning null clears the child, and the next read then builds a fresh empty one.
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Botao = value;
            SetDirty("Botao");
         }
      }

      [SoapElement(ElementName="Imagem" )]
      [XmlElement(ElementName="Imagem"  )]
      public SdtSDTDadosEmail_SDTDadosEmailItem_Imagem gxTpr_Imagem
      {
         get {
            if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem == null )
            {
               gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem = new SdtSDTDadosEmail_SDTDadosEmailItem_Imagem(context);
            }
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem = value;
            SetDirty("Imagem");
         }
      }

      [SoapElement(ElementName="Link" )]
      [XmlElement(ElementName="Link"  )]
      public SdtSDTDadosEmail_SDTDadosEmailItem_Link gxTpr_Link
      {
         get {
            if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link == null )
            {
               gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link = new SdtSDTDadosEmail_SDTDadosEmailItem_Link(context);
            }
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link = value;
            SetDirty("Link");
         }
      }

      [SoapElement(ElementName="Tabela" )]
      [XmlElement(ElementName="Tabela"  )]
      public SdtSDTDadosEmail_SDTDadosEmailItem_Tabela gxTpr_Tabela
      {
         get {
            if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela == null )
            {
               gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela(context);
            }
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela = value;
            SetDirty("Tabela");
         }
      }

      [SoapElement(ElementName="Texto" )]
      [XmlElement(ElementName="Texto"  )]
      public SdtSDTDadosEmail_SDTDadosEmailItem_Texto gxTpr_Texto
      {
         get {
            if ( gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto == null )
            {
               gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto = new SdtSDTDadosEmail_SDTDadosEmailItem_Texto(context);
            }
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto = value;
            SetDirty("Texto");
         }
      }

      [SoapElement(ElementName="Tipodado" )]
      [XmlElement(ElementName="Tipodado"  )]
      public short gxTpr_Tipodado
      {
         get {
            return gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tipodado ;
         }
         set {
            gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tipodado = value;
            SetDirty("Tipodado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset here: children stay null until they are read, and Tipodado keeps
      /// its current value.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Starting each child at an explicit null is what lets ToJSON tell absent children from
      /// present ones.
      /// </summary>
      protected SdtSDTDadosEmail_SDTDadosEmailItem_Botao gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Botao=null ;
      protected SdtSDTDadosEmail_SDTDadosEmailItem_Imagem gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Imagem=null ;
      protected SdtSDTDadosEmail_SDTDadosEmailItem_Link gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Link=null ;
      protected SdtSDTDadosEmail_SDTDadosEmailItem_Tabela gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tabela=null ;
      protected SdtSDTDadosEmail_SDTDadosEmailItem_Texto gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Texto=null ;
      /// <summary>
      /// Plain short with no lazy creation or null check, so it defaults to 0 and can hold -32768
      /// to 32767.
      /// </summary>
      protected short gxTv_SdtSDTDadosEmail_SDTDadosEmailItem_Tipodado ;
      #endregion
   }
}
