/*
 * Holds a set of filter values: a year, a month, a long and two strings. They map to the XML
 * element SDT.Filtro.PELNORA152 and to JSON under the keys Ano, FilEmpModComercial,
 * isContabilizarReporte, MES and SocClaveSocio. Each setter stores its value and reports a name to
 * SetDirty; nothing validates or combines the values. Both constructors start the two strings as
 * empty and the numeric fields at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Filtro.PELNORA152")]
   [XmlType(TypeName="SDT.Filtro.PELNORA152" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Filtro_PELNORA152 : GxUserType
   {
      /// <summary>
      /// Sets the same empty strings as initialize; keep the two in step when adding a string
      /// field.
      /// </summary>
      public SdtSDT_Filtro_PELNORA152( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Filtro_PELNORA152_Iscontabilizarreporte = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Socclavesocio = "";
      }

      public SdtSDT_Filtro_PELNORA152( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is shared by all instances and never filled here, so the result is always null.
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
      /// Every key is written even when zero or empty, so a consumer cannot tell an unset filter
      /// from an explicit zero or empty string. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ano", gxTpr_Ano, false);
         AddObjectProperty("FilEmpModComercial", gxTpr_Filempmodcomercial, false);
         AddObjectProperty("isContabilizarReporte", gxTpr_Iscontabilizarreporte, false);
         AddObjectProperty("MES", gxTpr_Mes, false);
         AddObjectProperty("SocClaveSocio", gxTpr_Socclavesocio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Ano and MES are shorts with no check, so a month of 0 or 13 is stored exactly as given.
      /// </summary>
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Ano ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Ano = value;
            SetDirty("Ano");
         }
      }

      /// <summary>
      /// Stored as a long, so it accepts any 64-bit value, and it is zero when never set.
      /// </summary>
      [SoapElement(ElementName="FilEmpModComercial" )]
      [XmlElement(ElementName="FilEmpModComercial"  )]
      public long gxTpr_Filempmodcomercial
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Filempmodcomercial ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Filempmodcomercial = value;
            SetDirty("Filempmodcomercial");
         }
      }

      /// <summary>
      /// This flag is held as a string, not a bool, so any text is accepted, and the empty default
      /// is written out as an empty string.
      /// </summary>
      [SoapElement(ElementName="isContabilizarReporte" )]
      [XmlElement(ElementName="isContabilizarReporte"  )]
      public string gxTpr_Iscontabilizarreporte
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Iscontabilizarreporte ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Iscontabilizarreporte = value;
            SetDirty("Iscontabilizarreporte");
         }
      }

      [SoapElement(ElementName="MES" )]
      [XmlElement(ElementName="MES"  )]
      public short gxTpr_Mes
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Mes ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Mes = value;
            SetDirty("Mes");
         }
      }

      [SoapElement(ElementName="SocClaveSocio" )]
      [XmlElement(ElementName="SocClaveSocio"  )]
      public string gxTpr_Socclavesocio
      {
         get {
            return gxTv_SdtSDT_Filtro_PELNORA152_Socclavesocio ;
         }
         set {
            gxTv_SdtSDT_Filtro_PELNORA152_Socclavesocio = value;
            SetDirty("Socclavesocio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings. Ano, Mes and Filempmodcomercial keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Filtro_PELNORA152_Iscontabilizarreporte = "";
         gxTv_SdtSDT_Filtro_PELNORA152_Socclavesocio = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_Filtro_PELNORA152_Ano ;
      protected long gxTv_SdtSDT_Filtro_PELNORA152_Filempmodcomercial ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_Iscontabilizarreporte ;
      protected short gxTv_SdtSDT_Filtro_PELNORA152_Mes ;
      protected string gxTv_SdtSDT_Filtro_PELNORA152_Socclavesocio ;
      #endregion
   }
}
