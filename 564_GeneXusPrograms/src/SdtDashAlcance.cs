/*
 * Groups four child objects, a set of counts and three named parts, into one GeneXus user type for
 * XML, SOAP and JSON exchange. Each child is created on first read of its gxTpr_ property, using
 * the context passed to the constructor, so callers can write into nested members without building
 * them first. ToJSON emits only the children that exist, so what appears in the output depends on
 * which properties were read or set before. Setters replace the child and report the change to
 * SetDirty under the member name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashAlcance")]
   [XmlType(TypeName="DashAlcance" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashAlcance : GxUserType
   {
      public SdtDashAlcance( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The stored context is later handed to every child the getters create, so the children
      /// share this object's context.
      /// </summary>
      public SdtDashAlcance( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns the entry for value from a static table created on first call; the class adds no
      /// entries, so the result is null.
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
      /// Skips any child still null; for a fresh object where only gxTpr_Rut was read, the output
      /// holds Rut alone and omits Conteos, Socio and Sucursal. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtDashAlcance_Conteos != null )
         {
            AddObjectProperty("Conteos", gxTv_SdtDashAlcance_Conteos, false);
         }
         if ( gxTv_SdtDashAlcance_Rut != null )
         {
            AddObjectProperty("Rut", gxTv_SdtDashAlcance_Rut, false);
         }
         if ( gxTv_SdtDashAlcance_Socio != null )
         {
            AddObjectProperty("Socio", gxTv_SdtDashAlcance_Socio, false);
         }
         if ( gxTv_SdtDashAlcance_Sucursal != null )
         {
            AddObjectProperty("Sucursal", gxTv_SdtDashAlcance_Sucursal, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Conteos" )]
      [XmlElement(ElementName="Conteos"  )]
      public SdtDashAlcance_Conteos gxTpr_Conteos
      {
         get {
            // Reading this property is enough to create the child, and from then on ToJSON
            // includes it.
            if ( gxTv_SdtDashAlcance_Conteos == null )
            {
               gxTv_SdtDashAlcance_Conteos = new SdtDashAlcance_Conteos(context);
            }
            return gxTv_SdtDashAlcance_Conteos ;
         }
         // Assigning null takes Conteos out of ToJSON, but the next read of the getter creates a
         // fresh empty one.
         set {
            gxTv_SdtDashAlcance_Conteos = value;
            SetDirty("Conteos");
         }
      }

      [SoapElement(ElementName="Rut" )]
      [XmlElement(ElementName="Rut"  )]
      public SdtDashAlcance_Rut gxTpr_Rut
      {
         get {
            if ( gxTv_SdtDashAlcance_Rut == null )
            {
               gxTv_SdtDashAlcance_Rut = new SdtDashAlcance_Rut(context);
            }
            return gxTv_SdtDashAlcance_Rut ;
         }
         set {
            gxTv_SdtDashAlcance_Rut = value;
            SetDirty("Rut");
         }
      }

      [SoapElement(ElementName="Socio" )]
      [XmlElement(ElementName="Socio"  )]
      public SdtDashAlcance_Socio gxTpr_Socio
      {
         get {
            if ( gxTv_SdtDashAlcance_Socio == null )
            {
               gxTv_SdtDashAlcance_Socio = new SdtDashAlcance_Socio(context);
            }
            return gxTv_SdtDashAlcance_Socio ;
         }
         set {
            gxTv_SdtDashAlcance_Socio = value;
            SetDirty("Socio");
         }
      }

      [SoapElement(ElementName="Sucursal" )]
      [XmlElement(ElementName="Sucursal"  )]
      public SdtDashAlcance_Sucursal gxTpr_Sucursal
      {
         get {
            if ( gxTv_SdtDashAlcance_Sucursal == null )
            {
               gxTv_SdtDashAlcance_Sucursal = new SdtDashAlcance_Sucursal(context);
            }
            return gxTv_SdtDashAlcance_Sucursal ;
         }
         set {
            gxTv_SdtDashAlcance_Sucursal = value;
            SetDirty("Sucursal");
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
      protected SdtDashAlcance_Conteos gxTv_SdtDashAlcance_Conteos=null ;
      protected SdtDashAlcance_Rut gxTv_SdtDashAlcance_Rut=null ;
      protected SdtDashAlcance_Socio gxTv_SdtDashAlcance_Socio=null ;
      protected SdtDashAlcance_Sucursal gxTv_SdtDashAlcance_Sucursal=null ;
      #endregion
   }
}
