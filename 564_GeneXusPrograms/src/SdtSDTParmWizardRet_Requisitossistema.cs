using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmWizardRet.Requisitossistema")]
   [XmlType(TypeName="SDTParmWizardRet.Requisitossistema" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmWizardRet_Requisitossistema : GxUserType
   {
      public SdtSDTParmWizardRet_Requisitossistema( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgaspnet = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgcpu = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgespacohd = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgiis = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgram = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgusuarioadmin = "";
      }

      public SdtSDTParmWizardRet_Requisitossistema( IGxContext context )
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
         AddObjectProperty("isASPNETminimo", gxTpr_Isaspnetminimo, false);
         AddObjectProperty("isCPUminimo", gxTpr_Iscpuminimo, false);
         AddObjectProperty("isEspacoHDMinimo", gxTpr_Isespacohdminimo, false);
         AddObjectProperty("isIISminimo", gxTpr_Isiisminimo, false);
         AddObjectProperty("isRAMminima", gxTpr_Isramminima, false);
         AddObjectProperty("isUsuarioAdmin", gxTpr_Isusuarioadmin, false);
         AddObjectProperty("MsgASPNET", gxTpr_Msgaspnet, false);
         AddObjectProperty("MsgCPU", gxTpr_Msgcpu, false);
         AddObjectProperty("MsgEspacoHD", gxTpr_Msgespacohd, false);
         AddObjectProperty("MsgIIS", gxTpr_Msgiis, false);
         AddObjectProperty("MsgRAM", gxTpr_Msgram, false);
         AddObjectProperty("MsgUsuarioAdmin", gxTpr_Msgusuarioadmin, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="isASPNETminimo" )]
      [XmlElement(ElementName="isASPNETminimo"  )]
      public bool gxTpr_Isaspnetminimo
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Isaspnetminimo ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Isaspnetminimo = value;
            SetDirty("Isaspnetminimo");
         }
      }

      [SoapElement(ElementName="isCPUminimo" )]
      [XmlElement(ElementName="isCPUminimo"  )]
      public bool gxTpr_Iscpuminimo
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Iscpuminimo ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Iscpuminimo = value;
            SetDirty("Iscpuminimo");
         }
      }

      [SoapElement(ElementName="isEspacoHDMinimo" )]
      [XmlElement(ElementName="isEspacoHDMinimo"  )]
      public bool gxTpr_Isespacohdminimo
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Isespacohdminimo ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Isespacohdminimo = value;
            SetDirty("Isespacohdminimo");
         }
      }

      [SoapElement(ElementName="isIISminimo" )]
      [XmlElement(ElementName="isIISminimo"  )]
      public bool gxTpr_Isiisminimo
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Isiisminimo ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Isiisminimo = value;
            SetDirty("Isiisminimo");
         }
      }

      [SoapElement(ElementName="isRAMminima" )]
      [XmlElement(ElementName="isRAMminima"  )]
      public bool gxTpr_Isramminima
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Isramminima ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Isramminima = value;
            SetDirty("Isramminima");
         }
      }

      [SoapElement(ElementName="isUsuarioAdmin" )]
      [XmlElement(ElementName="isUsuarioAdmin"  )]
      public bool gxTpr_Isusuarioadmin
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Isusuarioadmin ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Isusuarioadmin = value;
            SetDirty("Isusuarioadmin");
         }
      }

      [SoapElement(ElementName="MsgASPNET" )]
      [XmlElement(ElementName="MsgASPNET"  )]
      public string gxTpr_Msgaspnet
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgaspnet ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgaspnet = value;
            SetDirty("Msgaspnet");
         }
      }

      [SoapElement(ElementName="MsgCPU" )]
      [XmlElement(ElementName="MsgCPU"  )]
      public string gxTpr_Msgcpu
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgcpu ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgcpu = value;
            SetDirty("Msgcpu");
         }
      }

      [SoapElement(ElementName="MsgEspacoHD" )]
      [XmlElement(ElementName="MsgEspacoHD"  )]
      public string gxTpr_Msgespacohd
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgespacohd ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgespacohd = value;
            SetDirty("Msgespacohd");
         }
      }

      [SoapElement(ElementName="MsgIIS" )]
      [XmlElement(ElementName="MsgIIS"  )]
      public string gxTpr_Msgiis
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgiis ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgiis = value;
            SetDirty("Msgiis");
         }
      }

      [SoapElement(ElementName="MsgRAM" )]
      [XmlElement(ElementName="MsgRAM"  )]
      public string gxTpr_Msgram
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgram ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgram = value;
            SetDirty("Msgram");
         }
      }

      [SoapElement(ElementName="MsgUsuarioAdmin" )]
      [XmlElement(ElementName="MsgUsuarioAdmin"  )]
      public string gxTpr_Msgusuarioadmin
      {
         get {
            return gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgusuarioadmin ;
         }
         set {
            gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgusuarioadmin = value;
            SetDirty("Msgusuarioadmin");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgaspnet = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgcpu = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgespacohd = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgiis = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgram = "";
         gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgusuarioadmin = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTParmWizardRet_Requisitossistema_Isaspnetminimo ;
      protected bool gxTv_SdtSDTParmWizardRet_Requisitossistema_Iscpuminimo ;
      protected bool gxTv_SdtSDTParmWizardRet_Requisitossistema_Isespacohdminimo ;
      protected bool gxTv_SdtSDTParmWizardRet_Requisitossistema_Isiisminimo ;
      protected bool gxTv_SdtSDTParmWizardRet_Requisitossistema_Isramminima ;
      protected bool gxTv_SdtSDTParmWizardRet_Requisitossistema_Isusuarioadmin ;
      protected string gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgaspnet ;
      protected string gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgcpu ;
      protected string gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgespacohd ;
      protected string gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgiis ;
      protected string gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgram ;
      protected string gxTv_SdtSDTParmWizardRet_Requisitossistema_Msgusuarioadmin ;
      #endregion
   }
}
