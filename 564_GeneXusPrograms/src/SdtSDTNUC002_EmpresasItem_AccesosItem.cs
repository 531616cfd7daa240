/*
 * Holds one AccesosItem entry nested under an EmpresasItem: four short values (ObjUsrAlterar,
 * ObjUsrConsultar, ObjUsrExcluir, ObjUsrIncluir) and a string SisObjNome. Each is exposed to XML,
 * SOAP and JSON under that name. Setters store the value and report a field name to SetDirty.
 * ToJSON reads through the getters in alphabetical order of key. Only SisObjNome needs presetting,
 * to an empty string. The shorts start at 0 by language default. The context constructor stores
 * the context and calls initialize. The parameterless one, needed by XmlSerializer, only presets
 * the string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC002.EmpresasItem.AccesosItem")]
   [XmlType(TypeName="SDTNUC002.EmpresasItem.AccesosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC002_EmpresasItem_AccesosItem : GxUserType
   {
      /// <summary>
      /// Presets SisObjNome to "" so that the getter never yields null; context is left unassigned.
      /// </summary>
      public SdtSDTNUC002_EmpresasItem_AccesosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Sisobjnome = "";
      }

      public SdtSDTNUC002_EmpresasItem_AccesosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is built on first call but never given entries, so each lookup returns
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
      /// Writes the four shorts and then SisObjNome; a fresh entry produces 0, 0, 0, 0 and "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ObjUsrAlterar", gxTpr_Objusralterar, false);
         AddObjectProperty("ObjUsrConsultar", gxTpr_Objusrconsultar, false);
         AddObjectProperty("ObjUsrExcluir", gxTpr_Objusrexcluir, false);
         AddObjectProperty("ObjUsrIncluir", gxTpr_Objusrincluir, false);
         AddObjectProperty("SisObjNome", gxTpr_Sisobjnome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short, limited to -32768 to 32767; the three other Obj values below share the same type
      /// and range.
      /// </summary>
      [SoapElement(ElementName="ObjUsrAlterar" )]
      [XmlElement(ElementName="ObjUsrAlterar"  )]
      public short gxTpr_Objusralterar
      {
         get {
            return gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusralterar ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusralterar = value;
            SetDirty("Objusralterar");
         }
      }

      [SoapElement(ElementName="ObjUsrConsultar" )]
      [XmlElement(ElementName="ObjUsrConsultar"  )]
      public short gxTpr_Objusrconsultar
      {
         get {
            return gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrconsultar ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrconsultar = value;
            SetDirty("Objusrconsultar");
         }
      }

      [SoapElement(ElementName="ObjUsrExcluir" )]
      [XmlElement(ElementName="ObjUsrExcluir"  )]
      public short gxTpr_Objusrexcluir
      {
         get {
            return gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrexcluir ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrexcluir = value;
            SetDirty("Objusrexcluir");
         }
      }

      [SoapElement(ElementName="ObjUsrIncluir" )]
      [XmlElement(ElementName="ObjUsrIncluir"  )]
      public short gxTpr_Objusrincluir
      {
         get {
            return gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrincluir ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrincluir = value;
            SetDirty("Objusrincluir");
         }
      }

      /// <summary>
      /// Stored as given; no trimming or length check happens here.
      /// </summary>
      [SoapElement(ElementName="SisObjNome" )]
      [XmlElement(ElementName="SisObjNome"  )]
      public string gxTpr_Sisobjnome
      {
         get {
            return gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Sisobjnome ;
         }
         set {
            gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Sisobjnome = value;
            SetDirty("Sisobjnome");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only SisObjNome; the four shorts are not touched and are 0 right after
      /// construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Sisobjnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Private and static, so one table serves every AccesosItem and is created at most once.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusralterar ;
      protected short gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrconsultar ;
      protected short gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrexcluir ;
      protected short gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Objusrincluir ;
      protected string gxTv_SdtSDTNUC002_EmpresasItem_AccesosItem_Sisobjnome ;
      #endregion
   }
}
