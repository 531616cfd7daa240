/*
 * Holds one record: Acao and Modo, three long codes EmpCodigo, PerCodigo and UsrCodigo, the
 * strings EmpRuc, PerChaveSocio and PerNome, and a collection of SdtSDTPerUsuario_Grupos items.
 * Strings start empty and longs start at zero. The collection stays null until
 * gxTpr_Gruposcollection is first read, which builds an empty one bound to this instance's
 * context. ToJSON writes the members in alphabetical order and includes Gruposcollection only once
 * it exists. An untouched record therefore sends no groups key, while a record whose getter was
 * read sends an empty list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTPerUsuario")]
   [XmlType(TypeName="SDTPerUsuario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTPerUsuario : GxUserType
   {
      public SdtSDTPerUsuario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTPerUsuario_Acao = "";
         gxTv_SdtSDTPerUsuario_Empruc = "";
         gxTv_SdtSDTPerUsuario_Modo = "";
         gxTv_SdtSDTPerUsuario_Perchavesocio = "";
         gxTv_SdtSDTPerUsuario_Pernome = "";
      }

      public SdtSDTPerUsuario( IGxContext context )
      {
         // Stores the context that the lazily built collection will receive later.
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Acao", gxTpr_Acao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         // The test reads the field, not the getter, because calling gxTpr_Gruposcollection here
         // would create the collection and so always emit it.
         if ( gxTv_SdtSDTPerUsuario_Gruposcollection != null )
         {
            AddObjectProperty("Gruposcollection", gxTv_SdtSDTPerUsuario_Gruposcollection, false);
         }
         AddObjectProperty("Modo", gxTpr_Modo, false);
         AddObjectProperty("PerChaveSocio", gxTpr_Perchavesocio, false);
         AddObjectProperty("PerCodigo", gxTpr_Percodigo, false);
         AddObjectProperty("PerNome", gxTpr_Pernome, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Acao here is a string, unlike the integer Acao in SdtSDTParmAtualizacaoDB. The two are
      /// separate fields in separate types.
      /// </summary>
      [SoapElement(ElementName="Acao" )]
      [XmlElement(ElementName="Acao"  )]
      public string gxTpr_Acao
      {
         get {
            return gxTv_SdtSDTPerUsuario_Acao ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Acao = value;
            SetDirty("Acao");
         }
      }

      /// <summary>
      /// EmpCodigo, PerCodigo and UsrCodigo are longs whose only default is zero, so a zero cannot
      /// be told apart from a code that was never set.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTPerUsuario_Empcodigo ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTPerUsuario_Empruc ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// In XML the collection becomes a Gruposcollection element with one Grupos child per item.
      /// IsNullable=false means a null item is left out rather than written as nil.
      /// </summary>
      [SoapElement(ElementName="Gruposcollection" )]
      [XmlArray(ElementName="Gruposcollection"  )]
      [XmlArrayItemAttribute(ElementName="Grupos" , IsNullable=false )]
      public GXBaseCollection<SdtSDTPerUsuario_Grupos> gxTpr_Gruposcollection
      {
         get {
            if ( gxTv_SdtSDTPerUsuario_Gruposcollection == null )
            {
               // Builds an empty collection with this record's context and the dotted item name
               // SDTPerUsuario.Grupos, which follows the naming style of the XmlType attributes in
               // these files.
               gxTv_SdtSDTPerUsuario_Gruposcollection = new GXBaseCollection<SdtSDTPerUsuario_Grupos>( context, "SDTPerUsuario.Grupos", "");
            }
            return gxTv_SdtSDTPerUsuario_Gruposcollection ;
         }
         set {
            // Assigning null is allowed. ToJSON then leaves out the key until the next read of the
            // getter builds a new empty collection.
            gxTv_SdtSDTPerUsuario_Gruposcollection = value;
            SetDirty("Gruposcollection");
         }
      }

      [SoapElement(ElementName="Modo" )]
      [XmlElement(ElementName="Modo"  )]
      public string gxTpr_Modo
      {
         get {
            return gxTv_SdtSDTPerUsuario_Modo ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Modo = value;
            SetDirty("Modo");
         }
      }

      [SoapElement(ElementName="PerChaveSocio" )]
      [XmlElement(ElementName="PerChaveSocio"  )]
      public string gxTpr_Perchavesocio
      {
         get {
            return gxTv_SdtSDTPerUsuario_Perchavesocio ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Perchavesocio = value;
            SetDirty("Perchavesocio");
         }
      }

      [SoapElement(ElementName="PerCodigo" )]
      [XmlElement(ElementName="PerCodigo"  )]
      public long gxTpr_Percodigo
      {
         get {
            return gxTv_SdtSDTPerUsuario_Percodigo ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Percodigo = value;
            SetDirty("Percodigo");
         }
      }

      [SoapElement(ElementName="PerNome" )]
      [XmlElement(ElementName="PerNome"  )]
      public string gxTpr_Pernome
      {
         get {
            return gxTv_SdtSDTPerUsuario_Pernome ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Pernome = value;
            SetDirty("Pernome");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTPerUsuario_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTPerUsuario_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // The long fields and the collection are left alone here: longs already start at zero,
         // and the getter creates the collection when it is first read.
         gxTv_SdtSDTPerUsuario_Acao = "";
         gxTv_SdtSDTPerUsuario_Empruc = "";
         gxTv_SdtSDTPerUsuario_Modo = "";
         gxTv_SdtSDTPerUsuario_Perchavesocio = "";
         gxTv_SdtSDTPerUsuario_Pernome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTPerUsuario_Acao ;
      protected long gxTv_SdtSDTPerUsuario_Empcodigo ;
      protected string gxTv_SdtSDTPerUsuario_Empruc ;
      protected GXBaseCollection<SdtSDTPerUsuario_Grupos> gxTv_SdtSDTPerUsuario_Gruposcollection=null ;
      protected string gxTv_SdtSDTPerUsuario_Modo ;
      protected string gxTv_SdtSDTPerUsuario_Perchavesocio ;
      protected long gxTv_SdtSDTPerUsuario_Percodigo ;
      protected string gxTv_SdtSDTPerUsuario_Pernome ;
      protected long gxTv_SdtSDTPerUsuario_Usrcodigo ;
      #endregion
   }
}
