/*
 * Holds one billing-data row of a company entry (a year and month, Ano and MES, two long counters
 * and two flags), and instances are the items of the Datosfacturacion list. All fields are value
 * types, so nothing needs allocating: the constructors leave them at 0 and false, and initialize
 * has nothing to do. Values leave through ToJSON and XML/SOAP serialization under the element
 * names set on each property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDex.DatEmpItem.DatFacItem")]
   [XmlType(TypeName="SDTSincronizaciorenviDex.DatEmpItem.DatFacItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It does not set context, and nothing in this class reads context.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores context for the base type and calls initialize, which is empty here.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper gets no entries in this class, so every key maps to null.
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
      /// Writes all six fields every time, in this fixed order. Unset numbers appear as 0 and unset
      /// flags as false, so a missing value looks the same as a real zero.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ano", gxTpr_Ano, false);
         AddObjectProperty("Cantidadcferecebidos", gxTpr_Cantidadcferecebidos, false);
         AddObjectProperty("Cantidadrepdiarios", gxTpr_Cantidadrepdiarios, false);
         AddObjectProperty("Datosrecebidosintegros", gxTpr_Datosrecebidosintegros, false);
         AddObjectProperty("Datosrepdiariointegros", gxTpr_Datosrepdiariointegros, false);
         // The JSON key is MES in upper case, matching the XML element name rather than the
         // property name gxTpr_Mes. Renaming one without the other makes the two formats disagree.
         AddObjectProperty("MES", gxTpr_Mes, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Ano and MES are shorts with no range check, so any value from -32768 to 32767 is accepted
      /// and serialized.
      /// </summary>
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Ano ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Ano = value;
            SetDirty("Ano");
         }
      }

      /// <summary>
      /// The counters are long, unlike the short year and month, and accept any 64-bit value
      /// without checks.
      /// </summary>
      [SoapElement(ElementName="Cantidadcferecebidos" )]
      [XmlElement(ElementName="Cantidadcferecebidos"  )]
      public long gxTpr_Cantidadcferecebidos
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Cantidadcferecebidos ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Cantidadcferecebidos = value;
            SetDirty("Cantidadcferecebidos");
         }
      }

      [SoapElement(ElementName="Cantidadrepdiarios" )]
      [XmlElement(ElementName="Cantidadrepdiarios"  )]
      public long gxTpr_Cantidadrepdiarios
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Cantidadrepdiarios ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Cantidadrepdiarios = value;
            SetDirty("Cantidadrepdiarios");
         }
      }

      /// <summary>
      /// Both flags default to false, so the JSON and XML output show false for a row whose flags
      /// were never set.
      /// </summary>
      [SoapElement(ElementName="Datosrecebidosintegros" )]
      [XmlElement(ElementName="Datosrecebidosintegros"  )]
      public bool gxTpr_Datosrecebidosintegros
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Datosrecebidosintegros ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Datosrecebidosintegros = value;
            SetDirty("Datosrecebidosintegros");
         }
      }

      [SoapElement(ElementName="Datosrepdiariointegros" )]
      [XmlElement(ElementName="Datosrepdiariointegros"  )]
      public bool gxTpr_Datosrepdiariointegros
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Datosrepdiariointegros ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Datosrepdiariointegros = value;
            SetDirty("Datosrepdiariointegros");
         }
      }

      [SoapElement(ElementName="MES" )]
      [XmlElement(ElementName="MES"  )]
      public short gxTpr_Mes
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Mes ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Mes = value;
            SetDirty("Mes");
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
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Ano ;
      protected long gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Cantidadcferecebidos ;
      protected long gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Cantidadrepdiarios ;
      protected bool gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Datosrecebidosintegros ;
      protected bool gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Datosrepdiariointegros ;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatFacItem_Mes ;
      #endregion
   }
}
