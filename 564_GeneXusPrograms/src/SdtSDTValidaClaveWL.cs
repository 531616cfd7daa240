/*
 * Wraps a single nested Datos object, of type SdtSDTValidaClaveWL_Datos, as a serializable GeneXus
 * user type. The Datos getter creates the child on first read, passing this object's context, and
 * returns that same instance afterwards. The setter replaces the child and marks Datos dirty.
 * ToJSON writes Datos only when the field is non-null, so an object whose Datos was never read or
 * assigned produces no keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTValidaClaveWL")]
   [XmlType(TypeName="SDTValidaClaveWL" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidaClaveWL : GxUserType
   {
      public SdtSDTValidaClaveWL( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTValidaClaveWL( IGxContext context )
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
         if ( gxTv_SdtSDTValidaClaveWL_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTValidaClaveWL_Datos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTValidaClaveWL_Datos gxTpr_Datos
      {
         get {
            // A null field here means neither the getter nor the setter has run yet. Assigning
            // null through the setter also leads back to this branch on the next read, which then
            // creates a fresh empty child.
            if ( gxTv_SdtSDTValidaClaveWL_Datos == null )
            {
               gxTv_SdtSDTValidaClaveWL_Datos = new SdtSDTValidaClaveWL_Datos(context);
            }
            return gxTv_SdtSDTValidaClaveWL_Datos ;
         }
         set {
            gxTv_SdtSDTValidaClaveWL_Datos = value;
            SetDirty("Datos");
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
      protected SdtSDTValidaClaveWL_Datos gxTv_SdtSDTValidaClaveWL_Datos=null ;
      #endregion
   }
}
