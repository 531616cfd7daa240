/*
 * Carries the DIG028 data: EmpCodigo, CFETipo, CFESerie and CFENumero as scalars, plus an optional
 * CFEDescAdi list of SdtSDTDIG028Entrada_Dados_CFEDescAdiItem records. SdtSDTDIG028Entrada creates
 * this object lazily, and the list is in turn created lazily by its own getter. The scalars are
 * always written to JSON with their current or default values, while the list appears only after
 * it has been read or assigned. Every setter calls SetDirty with the property suffix name, such as
 * Cfenumero, not with the XML or JSON name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG028Entrada.Dados")]
   [XmlType(TypeName="SDTDIG028Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG028Entrada_Dados : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this constructor, which skips initialize, so
      /// Cfeserie is set here directly; otherwise a missing CFESerie element would leave the string
      /// null.
      /// </summary>
      public SdtSDTDIG028Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG028Entrada_Dados_Cfeserie = "";
      }

      public SdtSDTDIG028Entrada_Dados( IGxContext context )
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
         // A list that was never touched stays null and is omitted; even reading gxTpr_Cfedescadi
         // creates an empty list, which then appears in the output.
         if ( gxTv_SdtSDTDIG028Entrada_Dados_Cfedescadi != null )
         {
            AddObjectProperty("CFEDescAdi", gxTv_SdtSDTDIG028Entrada_Dados_Cfedescadi, false);
         }
         // Scalars are always emitted, so a fresh object yields CFENumero 0, CFESerie "", CFETipo
         // 0 and EmpCodigo 0, in that order.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEDescAdi" )]
      [XmlArray(ElementName="CFEDescAdi"  )]
      [XmlArrayItemAttribute(ElementName="CFEDescAdiItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG028Entrada_Dados_CFEDescAdiItem> gxTpr_Cfedescadi
      {
         get {
            if ( gxTv_SdtSDTDIG028Entrada_Dados_Cfedescadi == null )
            {
               // The second argument is the same string as the item class's XmlType name,
               // SDTDIG028Entrada.Dados.CFEDescAdiItem.
               gxTv_SdtSDTDIG028Entrada_Dados_Cfedescadi = new GXBaseCollection<SdtSDTDIG028Entrada_Dados_CFEDescAdiItem>( context, "SDTDIG028Entrada.Dados.CFEDescAdiItem", "");
            }
            return gxTv_SdtSDTDIG028Entrada_Dados_Cfedescadi ;
         }
         set {
            // Null may be assigned; the next get then replaces it with a new empty collection, so
            // readers never see null.
            gxTv_SdtSDTDIG028Entrada_Dados_Cfedescadi = value;
            SetDirty("Cfedescadi");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG028Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG028Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG028Entrada_Dados_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTDIG028Entrada_Dados_CFEDescAdiItem> gxTv_SdtSDTDIG028Entrada_Dados_Cfedescadi=null ;
      protected int gxTv_SdtSDTDIG028Entrada_Dados_Cfenumero ;
      protected string gxTv_SdtSDTDIG028Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG028Entrada_Dados_Cfetipo ;
      protected long gxTv_SdtSDTDIG028Entrada_Dados_Empcodigo ;
      #endregion
   }
}
