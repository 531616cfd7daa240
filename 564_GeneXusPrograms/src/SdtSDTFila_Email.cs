/*
 * Holds the root of the SDTFila.Email structure as a tree of serializable objects: a
 * SdtSDTFila_Email_Configuracao block, a SdtSDTFila_Email_Retornos block and a GXBaseCollection of
 * SdtSDTFila_Email_SendItem entries under Sending. The XmlSerializer attributes give the XML and
 * SOAP shape, and ToJSON gives the JSON shape. Each child stays null until its getter is first
 * read, and is then built with this instance's context. Reading a property can therefore change
 * what ToJSON emits. Setters replace the whole child and record the change through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email")]
   [XmlType(TypeName="SDTFila.Email" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It does not assign context and
      /// does not call initialize, so children created later by a getter receive the context field
      /// as the base class left it.
      /// </summary>
      public SdtSDTFila_Email( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// This is the only constructor that stores a context, and every lazily created child is
      /// later passed this same context.
      /// </summary>
      public SdtSDTFila_Email( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and shared by every instance of this class. Nothing here adds keys, so
      /// the Hashtable indexer returns null for any name asked.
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
      /// A null child is skipped rather than written empty. A root whose getters were never read
      /// and whose properties were never assigned produces none of the Configuracao, Retornos or
      /// Sending keys, while an empty child appears as soon as any getter has run.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTFila_Email_Configuracao != null )
         {
            AddObjectProperty("Configuracao", gxTv_SdtSDTFila_Email_Configuracao, false);
         }
         if ( gxTv_SdtSDTFila_Email_Retornos != null )
         {
            AddObjectProperty("Retornos", gxTv_SdtSDTFila_Email_Retornos, false);
         }
         if ( gxTv_SdtSDTFila_Email_Sending != null )
         {
            AddObjectProperty("Sending", gxTv_SdtSDTFila_Email_Sending, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Configuracao" )]
      [XmlElement(ElementName="Configuracao"  )]
      public SdtSDTFila_Email_Configuracao gxTpr_Configuracao
      {
         get {
            // Creating the child on first read lets callers set nested fields on a fresh root
            // without a null check, for example gxTpr_Configuracao.gxTpr_Host.
            if ( gxTv_SdtSDTFila_Email_Configuracao == null )
            {
               gxTv_SdtSDTFila_Email_Configuracao = new SdtSDTFila_Email_Configuracao(context);
            }
            return gxTv_SdtSDTFila_Email_Configuracao ;
         }
         set {
            // Null is accepted and puts the property back in its never-read state: ToJSON omits
            // it, and the next get builds a new empty child.
            gxTv_SdtSDTFila_Email_Configuracao = value;
            SetDirty("Configuracao");
         }
      }

      [SoapElement(ElementName="Retornos" )]
      [XmlElement(ElementName="Retornos"  )]
      public SdtSDTFila_Email_Retornos gxTpr_Retornos
      {
         get {
            if ( gxTv_SdtSDTFila_Email_Retornos == null )
            {
               gxTv_SdtSDTFila_Email_Retornos = new SdtSDTFila_Email_Retornos(context);
            }
            return gxTv_SdtSDTFila_Email_Retornos ;
         }
         set {
            gxTv_SdtSDTFila_Email_Retornos = value;
            SetDirty("Retornos");
         }
      }

      /// <summary>
      /// Written as a Sending element wrapping one SendItem element per entry in the collection.
      /// </summary>
      [SoapElement(ElementName="Sending" )]
      [XmlArray(ElementName="Sending"  )]
      [XmlArrayItemAttribute(ElementName="SendItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTFila_Email_SendItem> gxTpr_Sending
      {
         get {
            if ( gxTv_SdtSDTFila_Email_Sending == null )
            {
               // The type name passed here matches the XmlType name declared on
               // SdtSDTFila_Email_SendItem.
               gxTv_SdtSDTFila_Email_Sending = new GXBaseCollection<SdtSDTFila_Email_SendItem>( context, "SDTFila.Email.SendItem", "");
            }
            return gxTv_SdtSDTFila_Email_Sending ;
         }
         set {
            gxTv_SdtSDTFila_Email_Sending = value;
            SetDirty("Sending");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTFila_Email_Configuracao gxTv_SdtSDTFila_Email_Configuracao=null ;
      protected SdtSDTFila_Email_Retornos gxTv_SdtSDTFila_Email_Retornos=null ;
      protected GXBaseCollection<SdtSDTFila_Email_SendItem> gxTv_SdtSDTFila_Email_Sending=null ;
      #endregion
   }
}
