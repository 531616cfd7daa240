/*
 * Holds one branch's numeric code and name as a record the framework can write as XML, SOAP or
 * JSON. The parameterless constructor is the one serializers use, and it only blanks the name. The
 * context constructor stores the context and then runs initialize, which does the same blanking,
 * so both paths start with an empty name and a code of 0. Each setter reports its field to
 * SetDirty, and ToJSON writes both fields under their JSON keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A branch (company) linked to an emission point, as pelnora078 keeps its grid in the session:
   /// the branch's code and name.
   /// </summary>
   [XmlRoot(ElementName="SDTEmpUsuario")]
   [XmlType(TypeName="SDTEmpUsuario" , Namespace="")]
   [Serializable]
   public class SdtSDTEmpUsuario : GxUserType
   {
      public SdtSDTEmpUsuario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmpUsuario_Empnomsucursal = "";
      }

      public SdtSDTEmpUsuario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is created on the first lookup, and nothing in this class adds entries to it,
         // so the cast returns null for any key.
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
      /// includeState is never read: both fields are always written, including a code that is still
      /// 0 and a name that is still empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEmpUsuario_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEmpUsuario_Empcodigo = value;
            // SetDirty receives "Empcodigo", the property-style spelling, not the JSON key
            // "EmpCodigo".
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTEmpUsuario_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTEmpUsuario_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the string needs a starting value here; the long code keeps its default of 0.
         gxTv_SdtSDTEmpUsuario_Empnomsucursal = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected long gxTv_SdtSDTEmpUsuario_Empcodigo ;
      protected string gxTv_SdtSDTEmpUsuario_Empnomsucursal ;
      /// <summary>
      /// Static, so one map is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      #endregion
   }
}
