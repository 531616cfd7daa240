/*
 * Describes one item of the Objetos collection in SdtSDTMigracionUsuarios_UsuariosItem, under the
 * element name SDTMigracionUsuarios.UsuariosItem.ObjetosItem. It holds a long EmpCodigo, four
 * short values (ObjUsrAlterar, ObjUsrConsultar, ObjUsrExcluir and ObjUsrIncluir) and a string
 * SisObjNome. XML output follows the XmlElement attributes, and JSON output comes from ToJSON,
 * which writes all six values on every call. Setters store the value and then call SetDirty with
 * the field name in its own casing, such as "Objusralterar" for the ObjUsrAlterar element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionUsuarios.UsuariosItem.ObjetosItem")]
   [XmlType(TypeName="SDTMigracionUsuarios.UsuariosItem.ObjetosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem : GxUserType
   {
      /// <summary>
      /// SisObjNome is the only reference-type field, so it is the only one set here; with the
      /// numeric fields at zero, this matches what initialize leaves.
      /// </summary>
      public SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Sisobjnome = "";
      }

      public SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem( IGxContext context )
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
      /// Keys are written in this fixed order and spelled like the XmlElement names. A new item
      /// gives EmpCodigo 0, the four ObjUsr values 0 and SisObjNome "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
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
      /// This EmpCodigo is a field of its own, separate from the EmpCodigo of
      /// SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem, even though both use the same element
      /// name.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// The four ObjUsr properties are shorts rather than bools, so they can carry any value from
      /// -32768 to 32767, and nothing in this class limits them to zero and one.
      /// </summary>
      [SoapElement(ElementName="ObjUsrAlterar" )]
      [XmlElement(ElementName="ObjUsrAlterar"  )]
      public short gxTpr_Objusralterar
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusralterar ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusralterar = value;
            SetDirty("Objusralterar");
         }
      }

      [SoapElement(ElementName="ObjUsrConsultar" )]
      [XmlElement(ElementName="ObjUsrConsultar"  )]
      public short gxTpr_Objusrconsultar
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrconsultar ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrconsultar = value;
            SetDirty("Objusrconsultar");
         }
      }

      [SoapElement(ElementName="ObjUsrExcluir" )]
      [XmlElement(ElementName="ObjUsrExcluir"  )]
      public short gxTpr_Objusrexcluir
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrexcluir ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrexcluir = value;
            SetDirty("Objusrexcluir");
         }
      }

      [SoapElement(ElementName="ObjUsrIncluir" )]
      [XmlElement(ElementName="ObjUsrIncluir"  )]
      public short gxTpr_Objusrincluir
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrincluir ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrincluir = value;
            SetDirty("Objusrincluir");
         }
      }

      [SoapElement(ElementName="SisObjNome" )]
      [XmlElement(ElementName="SisObjNome"  )]
      public string gxTpr_Sisobjnome
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Sisobjnome ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Sisobjnome = value;
            SetDirty("Sisobjnome");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only SisObjNome is reset; the numeric fields keep whatever they held, so calling this on a
      /// used item does not clear EmpCodigo or the ObjUsr values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Sisobjnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Empcodigo ;
      protected short gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusralterar ;
      protected short gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrconsultar ;
      protected short gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrexcluir ;
      protected short gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Objusrincluir ;
      protected string gxTv_SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem_Sisobjnome ;
      #endregion
   }
}
