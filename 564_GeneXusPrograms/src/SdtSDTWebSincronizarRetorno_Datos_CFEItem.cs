/*
 * Holds one result entry for an electronic document (a CFE): its number, series, type and company
 * RUC, together with an error code and description. Every field is a plain value with a direct
 * getter and setter, and each setter passes the field name to SetDirty. Both constructors leave
 * the three string fields empty and not null, and the numeric fields start at zero. ToJSON always
 * writes all six values through the getters, so defaults are written too.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.CFEItem")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_CFEItem : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer, which needs a public parameterless constructor; it clears the
      /// strings as initialize does, but does not set the context.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfeserie = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Empruc = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errordsc = "";
      }

      /// <summary>
      /// Stores the context, then calls initialize to set the string fields to empty strings.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled here, so every lookup returns null.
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
      /// All six properties are written unconditionally, even at their defaults; a fresh item
      /// therefore writes CFENumero 0, CFETipo 0 and ErrorCode 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// An int, so the number holds values up to 2147483647.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// A short, so values are limited to -32768 through 32767, and an XML value outside that
      /// range cannot be read into this property.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Empruc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// A short error code; it starts at 0 until it is set.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Unlike the parameterless constructor, this path runs after the context is stored, but it
      /// clears the same three strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfeserie = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Empruc = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfeserie ;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Cfetipo ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Empruc ;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_CFEItem_Errordsc ;
      #endregion
   }
}
