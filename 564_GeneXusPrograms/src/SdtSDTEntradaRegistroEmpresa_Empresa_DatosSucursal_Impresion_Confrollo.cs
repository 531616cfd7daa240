/*
 * Groups two nested objects, Confrollo110 and Confrollo80, with the string ImpAdendaDebajoTotales.
 * The nested objects stay null until their getter is first read, which builds one using this
 * instance's context; the string starts empty. ToJSON checks the nested fields directly, so
 * serializing never creates them. A child that was never read or set is left out of the JSON,
 * while the string is always written. Setters store the value and pass the member name to
 * SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confrollo")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confrollo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo : GxUserType
   {
      /// <summary>
      /// Serializer constructor: context stays unset, so a child created later by a getter receives
      /// that unset context too.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Impadendadebajototales = "";
      }

      /// <summary>
      /// The context is kept before anything else so that lazily built children get it. initialize
      /// touches only the string, so both children stay null.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is built on first use and shared by all instances. No entries are added here, so
      /// any name maps to null.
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

      public override void ToJSON( bool includeState)
      {
         // Tests the field rather than gxTpr_Confrollo110, because reading the getter would create
         // an empty child that would then always be emitted.
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 != null )
         {
            AddObjectProperty("Confrollo110", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 != null )
         {
            AddObjectProperty("Confrollo80", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80, false);
         }
         // Written last and always, even when empty, after whichever children exist.
         AddObjectProperty("ImpAdendaDebajoTotales", gxTpr_Impadendadebajototales, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Confrollo110" )]
      [XmlElement(ElementName="Confrollo110"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 gxTpr_Confrollo110
      {
         get {
            // Reading this property never returns null. For example, after it is set to null, the
            // next read builds a fresh empty child with this object's context.
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 ;
         }
         set {
            // Accepts null. ToJSON then omits Confrollo110 until a getter recreates it.
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 = value;
            SetDirty("Confrollo110");
         }
      }

      [SoapElement(ElementName="Confrollo80" )]
      [XmlElement(ElementName="Confrollo80"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 gxTpr_Confrollo80
      {
         get {
            // Same lazy rule as Confrollo110: the first read creates the child and later reads
            // return that same instance.
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 = new SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 = value;
            SetDirty("Confrollo80");
         }
      }

      [SoapElement(ElementName="ImpAdendaDebajoTotales" )]
      [XmlElement(ElementName="ImpAdendaDebajoTotales"  )]
      public string gxTpr_Impadendadebajototales
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Impadendadebajototales ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Impadendadebajototales = value;
            SetDirty("Impadendadebajototales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string, by direct field write with no SetDirty call; existing children are
      /// kept as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Impadendadebajototales = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Starts null, and null here means the member is absent from ToJSON output.
      /// </summary>
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110 gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo110=null ;
      protected SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80=null ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Impadendadebajototales ;
      #endregion
   }
}
