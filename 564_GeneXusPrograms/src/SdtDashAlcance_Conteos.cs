/*
 * Carries three decimal counts, Ruts, Socios and Sucursales, as a GeneXus user type nested under
 * DashAlcance, where the parent creates it on first access. Each setter stores the value and
 * reports the change to SetDirty under the same member name, and ToJSON writes all three counts
 * every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashAlcance.Conteos")]
   [XmlType(TypeName="DashAlcance.Conteos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashAlcance_Conteos : GxUserType
   {
      public SdtDashAlcance_Conteos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize sets nothing here, so the counts stay at the decimal default of 0 until
      /// assigned.
      /// </summary>
      public SdtDashAlcance_Conteos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Every key maps to null because the static table is created empty and nothing in this class
      /// fills it.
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
      /// Unlike the parent's optional children, these members are emitted unconditionally, so an
      /// untouched object serializes as three zeros; includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ruts", gxTpr_Ruts, false);
         AddObjectProperty("Socios", gxTpr_Socios, false);
         AddObjectProperty("Sucursales", gxTpr_Sucursales, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ruts" )]
      [XmlElement(ElementName="Ruts"  )]
      public decimal gxTpr_Ruts
      {
         get {
            return gxTv_SdtDashAlcance_Conteos_Ruts ;
         }
         // Any decimal is accepted; no range is checked before storing.
         set {
            gxTv_SdtDashAlcance_Conteos_Ruts = value;
            SetDirty("Ruts");
         }
      }

      [SoapElement(ElementName="Socios" )]
      [XmlElement(ElementName="Socios"  )]
      public decimal gxTpr_Socios
      {
         get {
            return gxTv_SdtDashAlcance_Conteos_Socios ;
         }
         set {
            gxTv_SdtDashAlcance_Conteos_Socios = value;
            SetDirty("Socios");
         }
      }

      [SoapElement(ElementName="Sucursales" )]
      [XmlElement(ElementName="Sucursales"  )]
      public decimal gxTpr_Sucursales
      {
         get {
            return gxTv_SdtDashAlcance_Conteos_Sucursales ;
         }
         set {
            gxTv_SdtDashAlcance_Conteos_Sucursales = value;
            SetDirty("Sucursales");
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
      protected decimal gxTv_SdtDashAlcance_Conteos_Ruts ;
      protected decimal gxTv_SdtDashAlcance_Conteos_Socios ;
      protected decimal gxTv_SdtDashAlcance_Conteos_Sucursales ;
      #endregion
   }
}
