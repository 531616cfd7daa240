/*
 * Holds one AplicativosItem of SDTAplicativosPCASaida. Its flat values are a Categoria, a Guid
 * Codexe, texts such as NomeExe, DiretorioBase and Parametros, several flags, and short counts for
 * Qtdprocessos and Timeoutsegundos. It also holds two nested values: a Destinatarios collection
 * and an Intervalo object. Both start as null and are built only when their getter is first read.
 * ToJSON checks the fields directly, so a nested value that was never touched is left out instead
 * of being written empty. Every setter stores its value and then calls SetDirty with the field's
 * name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Unlike the nested types, whose names contain dots, this root and type name is the plain
   /// "AplicativosItem".
   /// </summary>
   [XmlRoot(ElementName="AplicativosItem")]
   [XmlType(TypeName="AplicativosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAplicativosPCASaida_AplicativosItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it empties the five strings. Codexe keeps the default Guid, which
      /// is Guid.Empty, the three flags stay false, the shorts stay 0, and both nested values stay
      /// null.
      /// </summary>
      public SdtSDTAplicativosPCASaida_AplicativosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Categoria = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Descricao = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Diretoriobase = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Nomeexe = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Parametros = "";
      }

      /// <summary>
      /// Stores the context before calling initialize. Because the context is set first, the
      /// getters can later hand it to the nested objects they create.
      /// </summary>
      public SdtSDTAplicativosPCASaida_AplicativosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table the first time; a name not in it yields null.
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
      /// Keys are written in alphabetical order. The two nested values appear only when they
      /// already exist.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Categoria", gxTpr_Categoria, false);
         AddObjectProperty("Codexe", gxTpr_Codexe, false);
         AddObjectProperty("Descricao", gxTpr_Descricao, false);
         // Reads the field, not gxTpr_Destinatarios. The getter would create an empty collection,
         // which would then be written out for an item that never had recipients.
         if ( gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Destinatarios != null )
         {
            AddObjectProperty("Destinatarios", gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Destinatarios, false);
         }
         AddObjectProperty("DiretorioBase", gxTpr_Diretoriobase, false);
         AddObjectProperty("Estadotarefa", gxTpr_Estadotarefa, false);
         AddObjectProperty("Iniciarimediatamente", gxTpr_Iniciarimediatamente, false);
         // Same reason as for Destinatarios: the field is checked directly, so an Intervalo that
         // was never read or set is left out of the JSON rather than built empty.
         if ( gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo != null )
         {
            AddObjectProperty("Intervalo", gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo, false);
         }
         AddObjectProperty("Matartarefa", gxTpr_Matartarefa, false);
         AddObjectProperty("NomeExe", gxTpr_Nomeexe, false);
         AddObjectProperty("Parametros", gxTpr_Parametros, false);
         AddObjectProperty("Protegido", gxTpr_Protegido, false);
         AddObjectProperty("Qtdprocessos", gxTpr_Qtdprocessos, false);
         AddObjectProperty("Timeoutsegundos", gxTpr_Timeoutsegundos, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Categoria" )]
      [XmlElement(ElementName="Categoria"  )]
      public string gxTpr_Categoria
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Categoria ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Categoria = value;
            SetDirty("Categoria");
         }
      }

      [SoapElement(ElementName="Codexe" )]
      [XmlElement(ElementName="Codexe"  )]
      public Guid gxTpr_Codexe
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Codexe ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Codexe = value;
            SetDirty("Codexe");
         }
      }

      [SoapElement(ElementName="Descricao" )]
      [XmlElement(ElementName="Descricao"  )]
      public string gxTpr_Descricao
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Descricao ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Descricao = value;
            SetDirty("Descricao");
         }
      }

      [SoapElement(ElementName="Destinatarios" )]
      [XmlArray(ElementName="Destinatarios"  )]
      [XmlArrayItemAttribute(ElementName="DestinatariosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem> gxTpr_Destinatarios
      {
         get {
            // Lazy creation: the first read builds an empty collection, giving it this instance's
            // context and the item type name
            // "SDTAplicativosPCASaida.AplicativosItem.DestinatariosItem". Later reads return that
            // same collection.
            if ( gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Destinatarios == null )
            {
               gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Destinatarios = new GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem>( context, "SDTAplicativosPCASaida.AplicativosItem.DestinatariosItem", "");
            }
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Destinatarios ;
         }
         set {
            // Accepts null. After a null is set, ToJSON skips the collection until the next read
            // of the getter builds a fresh empty one.
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Destinatarios = value;
            SetDirty("Destinatarios");
         }
      }

      [SoapElement(ElementName="DiretorioBase" )]
      [XmlElement(ElementName="DiretorioBase"  )]
      public string gxTpr_Diretoriobase
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Diretoriobase ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Diretoriobase = value;
            SetDirty("Diretoriobase");
         }
      }

      [SoapElement(ElementName="Estadotarefa" )]
      [XmlElement(ElementName="Estadotarefa"  )]
      public bool gxTpr_Estadotarefa
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Estadotarefa ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Estadotarefa = value;
            SetDirty("Estadotarefa");
         }
      }

      [SoapElement(ElementName="Iniciarimediatamente" )]
      [XmlElement(ElementName="Iniciarimediatamente"  )]
      public bool gxTpr_Iniciarimediatamente
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Iniciarimediatamente ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Iniciarimediatamente = value;
            SetDirty("Iniciarimediatamente");
         }
      }

      [SoapElement(ElementName="Intervalo" )]
      [XmlElement(ElementName="Intervalo"  )]
      public SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo gxTpr_Intervalo
      {
         get {
            // Built on first read with this instance's context. Reading the property therefore
            // makes ToJSON emit an Intervalo even if none of its values were set.
            if ( gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo == null )
            {
               gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo = new SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo(context);
            }
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo ;
         }
         set {
            // Assigning null makes the next read build a new, empty Intervalo.
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo = value;
            SetDirty("Intervalo");
         }
      }

      [SoapElement(ElementName="Matartarefa" )]
      [XmlElement(ElementName="Matartarefa"  )]
      public bool gxTpr_Matartarefa
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Matartarefa ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Matartarefa = value;
            SetDirty("Matartarefa");
         }
      }

      [SoapElement(ElementName="NomeExe" )]
      [XmlElement(ElementName="NomeExe"  )]
      public string gxTpr_Nomeexe
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Nomeexe ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Nomeexe = value;
            SetDirty("Nomeexe");
         }
      }

      [SoapElement(ElementName="Parametros" )]
      [XmlElement(ElementName="Parametros"  )]
      public string gxTpr_Parametros
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Parametros ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Parametros = value;
            SetDirty("Parametros");
         }
      }

      [SoapElement(ElementName="Protegido" )]
      [XmlElement(ElementName="Protegido"  )]
      public bool gxTpr_Protegido
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Protegido ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Protegido = value;
            SetDirty("Protegido");
         }
      }

      [SoapElement(ElementName="Qtdprocessos" )]
      [XmlElement(ElementName="Qtdprocessos"  )]
      public short gxTpr_Qtdprocessos
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Qtdprocessos ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Qtdprocessos = value;
            SetDirty("Qtdprocessos");
         }
      }

      [SoapElement(ElementName="Timeoutsegundos" )]
      [XmlElement(ElementName="Timeoutsegundos"  )]
      public short gxTpr_Timeoutsegundos
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Timeoutsegundos ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Timeoutsegundos = value;
            SetDirty("Timeoutsegundos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets Codexe to Guid.Empty explicitly and empties the five strings. Destinatarios and
      /// Intervalo are left null so they stay absent from the JSON until they are read or set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Categoria = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Codexe = Guid.Empty;
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Descricao = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Diretoriobase = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Nomeexe = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Parametros = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared across all instances.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Categoria ;
      protected Guid gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Codexe ;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Descricao ;
      /// <summary>
      /// Starts null on purpose: the getter creates the collection on demand, and ToJSON omits it
      /// while it is still null.
      /// </summary>
      protected GXBaseCollection<SdtSDTAplicativosPCASaida_AplicativosItem_DestinatariosItem> gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Destinatarios=null ;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Diretoriobase ;
      protected bool gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Estadotarefa ;
      protected bool gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Iniciarimediatamente ;
      /// <summary>
      /// Also starts null, for the same on-demand creation and omission from the JSON.
      /// </summary>
      protected SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo=null ;
      protected bool gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Matartarefa ;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Nomeexe ;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Parametros ;
      protected bool gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Protegido ;
      protected short gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Qtdprocessos ;
      protected short gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Timeoutsegundos ;
      #endregion
   }
}
