using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="ChavesItem")]
   [XmlType(TypeName="ChavesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesCFERecebido_ChavesItem : GxUserType
   {
      public SdtSDTChavesCFERecebido_ChavesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Empruc = "";
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entrutemi = "";
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entserie = "";
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Nomarch = "";
      }

      public SdtSDTChavesCFERecebido_ChavesItem( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EntIdEmisor", gxTpr_Entidemisor, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntRutEmi", gxTpr_Entrutemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         AddObjectProperty("NomArch", gxTpr_Nomarch, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTChavesCFERecebido_ChavesItem_Empruc ;
         }
         set {
            gxTv_SdtSDTChavesCFERecebido_ChavesItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EntIdEmisor" )]
      [XmlElement(ElementName="EntIdEmisor"  )]
      public long gxTpr_Entidemisor
      {
         get {
            return gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entidemisor ;
         }
         set {
            gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entidemisor = value;
            SetDirty("Entidemisor");
         }
      }

      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entnumero ;
         }
         set {
            gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntRutEmi" )]
      [XmlElement(ElementName="EntRutEmi"  )]
      public string gxTpr_Entrutemi
      {
         get {
            return gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entrutemi ;
         }
         set {
            gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entrutemi = value;
            SetDirty("Entrutemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entserie ;
         }
         set {
            gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entserie = value;
            SetDirty("Entserie");
         }
      }

      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTChavesCFERecebido_ChavesItem_Enttipo ;
         }
         set {
            gxTv_SdtSDTChavesCFERecebido_ChavesItem_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      [SoapElement(ElementName="NomArch" )]
      [XmlElement(ElementName="NomArch"  )]
      public string gxTpr_Nomarch
      {
         get {
            return gxTv_SdtSDTChavesCFERecebido_ChavesItem_Nomarch ;
         }
         set {
            gxTv_SdtSDTChavesCFERecebido_ChavesItem_Nomarch = value;
            SetDirty("Nomarch");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Empruc = "";
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entrutemi = "";
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entserie = "";
         gxTv_SdtSDTChavesCFERecebido_ChavesItem_Nomarch = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTChavesCFERecebido_ChavesItem_Empruc ;
      protected long gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entidemisor ;
      protected int gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entnumero ;
      protected string gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entrutemi ;
      protected string gxTv_SdtSDTChavesCFERecebido_ChavesItem_Entserie ;
      protected short gxTv_SdtSDTChavesCFERecebido_ChavesItem_Enttipo ;
      protected string gxTv_SdtSDTChavesCFERecebido_ChavesItem_Nomarch ;
      #endregion
   }
}
