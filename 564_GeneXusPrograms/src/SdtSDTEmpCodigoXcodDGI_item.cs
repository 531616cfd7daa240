using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmpCodigoXcodDGI_item : GxUserType
   {
      public SdtSDTEmpCodigoXcodDGI_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmpCodigoXcodDGI_item_Chaveparceiro = "";
         gxTv_SdtSDTEmpCodigoXcodDGI_item_Emprazsocial = "";
         gxTv_SdtSDTEmpCodigoXcodDGI_item_Empruc = "";
      }

      public SdtSDTEmpCodigoXcodDGI_item( IGxContext context )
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
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpStatus", gxTpr_Empstatus, false);
         AddObjectProperty("EmpSucCodDGI", gxTpr_Empsuccoddgi, false);
         AddObjectProperty("isCasaPrincipal", gxTpr_Iscasaprincipal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDTEmpCodigoXcodDGI_item_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDTEmpCodigoXcodDGI_item_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEmpCodigoXcodDGI_item_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEmpCodigoXcodDGI_item_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTEmpCodigoXcodDGI_item_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTEmpCodigoXcodDGI_item_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTEmpCodigoXcodDGI_item_Empruc ;
         }
         set {
            gxTv_SdtSDTEmpCodigoXcodDGI_item_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpStatus" )]
      [XmlElement(ElementName="EmpStatus"  )]
      public short gxTpr_Empstatus
      {
         get {
            return gxTv_SdtSDTEmpCodigoXcodDGI_item_Empstatus ;
         }
         set {
            gxTv_SdtSDTEmpCodigoXcodDGI_item_Empstatus = value;
            SetDirty("Empstatus");
         }
      }

      [SoapElement(ElementName="EmpSucCodDGI" )]
      [XmlElement(ElementName="EmpSucCodDGI"  )]
      public short gxTpr_Empsuccoddgi
      {
         get {
            return gxTv_SdtSDTEmpCodigoXcodDGI_item_Empsuccoddgi ;
         }
         set {
            gxTv_SdtSDTEmpCodigoXcodDGI_item_Empsuccoddgi = value;
            SetDirty("Empsuccoddgi");
         }
      }

      [SoapElement(ElementName="isCasaPrincipal" )]
      [XmlElement(ElementName="isCasaPrincipal"  )]
      public bool gxTpr_Iscasaprincipal
      {
         get {
            return gxTv_SdtSDTEmpCodigoXcodDGI_item_Iscasaprincipal ;
         }
         set {
            gxTv_SdtSDTEmpCodigoXcodDGI_item_Iscasaprincipal = value;
            SetDirty("Iscasaprincipal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmpCodigoXcodDGI_item_Chaveparceiro = "";
         gxTv_SdtSDTEmpCodigoXcodDGI_item_Emprazsocial = "";
         gxTv_SdtSDTEmpCodigoXcodDGI_item_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmpCodigoXcodDGI_item_Chaveparceiro ;
      protected long gxTv_SdtSDTEmpCodigoXcodDGI_item_Empcodigo ;
      protected string gxTv_SdtSDTEmpCodigoXcodDGI_item_Emprazsocial ;
      protected string gxTv_SdtSDTEmpCodigoXcodDGI_item_Empruc ;
      protected short gxTv_SdtSDTEmpCodigoXcodDGI_item_Empstatus ;
      protected short gxTv_SdtSDTEmpCodigoXcodDGI_item_Empsuccoddgi ;
      protected bool gxTv_SdtSDTEmpCodigoXcodDGI_item_Iscasaprincipal ;
      #endregion
   }
}
