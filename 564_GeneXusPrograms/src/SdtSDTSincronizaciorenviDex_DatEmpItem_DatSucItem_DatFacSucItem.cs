/*
 * Holds four scalar values, Ano, Cantidadcfeemitidos, Datosemitidosintegros and MES, as one
 * serializable object under the XML type name
 * SDTSincronizaciorenviDex.DatEmpItem.DatSucItem.DatFacSucItem. XML and SOAP serializers reach the
 * protected backing fields through the gxTpr_ properties, whose external element names come from
 * the attributes. ToJSON writes the same four names through the base class's AddObjectProperty.
 * Every setter stores the value and then calls SetDirty, so only assignments made through the
 * properties are reported; writes straight to the fields are not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDex.DatEmpItem.DatSucItem.DatFacSucItem")]
   [XmlType(TypeName="SDTSincronizaciorenviDex.DatEmpItem.DatSucItem.DatFacSucItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem : GxUserType
   {
      /// <summary>
      /// Leaves all four fields at their language defaults (0, 0, false, 0) and does not assign
      /// context, because this path never calls initialize.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the caller's context before calling initialize, which has nothing to set here, so a
      /// new object reads as zero and false just as with the parameterless constructor.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call only; nothing in this class adds an
      /// entry, so every lookup misses and the cast returns null.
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
         // The JSON keys copy the XmlElement names, so JSON writes MES in upper case while the
         // setter reports the same value to SetDirty as Mes.
         AddObjectProperty("Ano", gxTpr_Ano, false);
         AddObjectProperty("Cantidadcfeemitidos", gxTpr_Cantidadcfeemitidos, false);
         AddObjectProperty("Datosemitidosintegros", gxTpr_Datosemitidosintegros, false);
         AddObjectProperty("MES", gxTpr_Mes, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Ano ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Ano = value;
            SetDirty("Ano");
         }
      }

      [SoapElement(ElementName="Cantidadcfeemitidos" )]
      [XmlElement(ElementName="Cantidadcfeemitidos"  )]
      public long gxTpr_Cantidadcfeemitidos
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Cantidadcfeemitidos ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Cantidadcfeemitidos = value;
            SetDirty("Cantidadcfeemitidos");
         }
      }

      [SoapElement(ElementName="Datosemitidosintegros" )]
      [XmlElement(ElementName="Datosemitidosintegros"  )]
      public bool gxTpr_Datosemitidosintegros
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Datosemitidosintegros ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Datosemitidosintegros = value;
            SetDirty("Datosemitidosintegros");
         }
      }

      [SoapElement(ElementName="MES" )]
      [XmlElement(ElementName="MES"  )]
      public short gxTpr_Mes
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Mes ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Mes = value;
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
      /// <summary>
      /// Static, so one table is shared by every instance of this type rather than kept per object.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Ano ;
      protected long gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Cantidadcfeemitidos ;
      protected bool gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Datosemitidosintegros ;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem_Mes ;
      #endregion
   }
}
