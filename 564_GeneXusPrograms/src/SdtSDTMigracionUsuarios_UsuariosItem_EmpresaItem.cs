/*
 * Holds a pair of long values, EmpCodigo and PerCodigo, as one item of the Empresa collection in
 * SdtSDTMigracionUsuarios_UsuariosItem, under the element name
 * SDTMigracionUsuarios.UsuariosItem.EmpresaItem. Both values go to XML through their XmlElement
 * attributes and to JSON through ToJSON. Each setter stores the value and then calls SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionUsuarios.UsuariosItem.EmpresaItem")]
   [XmlType(TypeName="SDTMigracionUsuarios.UsuariosItem.EmpresaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem : GxUserType
   {
      public SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Nothing here needs setting up: initialize is empty and both longs start at zero, so the
      /// two constructors give the same state.
      /// </summary>
      public SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem( IGxContext context )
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
      /// Both values are always written, so an item that is created and never assigned serializes
      /// as EmpCodigo 0 and PerCodigo 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("PerCodigo", gxTpr_Percodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="PerCodigo" )]
      [XmlElement(ElementName="PerCodigo"  )]
      public long gxTpr_Percodigo
      {
         get {
            return gxTv_SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem_Percodigo ;
         }
         set {
            gxTv_SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem_Percodigo = value;
            SetDirty("Percodigo");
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
      /// <summary>
      /// Private and never filled in this class, so JsonMap returns null for any non-null key.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem_Empcodigo ;
      protected long gxTv_SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem_Percodigo ;
      #endregion
   }
}
