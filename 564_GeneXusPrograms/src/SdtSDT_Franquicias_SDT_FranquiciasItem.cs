/*
 * Holds one row of franchise data as a serializable GeneXus user type with three strings, two
 * shorts, a bool and four longs, each kept in a protected field behind a gxTpr_ property. Getters
 * return the field as it is, and setters store the value and then pass a property name to
 * SetDirty. ToJSON walks the properties in a fixed order and hands each to AddObjectProperty under
 * the same name the XmlElement attribute uses, so JSON and XML share element names. JsonMap looks
 * names up in a static table that nothing here fills.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_FranquiciasItem")]
   [XmlType(TypeName="SDT_FranquiciasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Franquicias_SDT_FranquiciasItem : GxUserType
   {
      /// <summary>
      /// This constructor, used by XML deserialization, sets only the three string fields to empty
      /// strings and does not call initialize, so the numbers stay 0 and In_isativo stays false.
      /// </summary>
      public SdtSDT_Franquicias_SDT_FranquiciasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Chaveparceiro = "";
         gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_datosintegros = "";
         gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socrazaosocial = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which gives the same starting values as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDT_Franquicias_SDT_FranquiciasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns the mapped JSON name for value, or null. Because mapper starts empty and is never
      /// filled in this class, every key yields null, and a null key throws from the Hashtable
      /// indexer.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Delegates to ToJSON(true), but the flag changes nothing because the overload below never
      /// reads includeState.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Properties are added in alphabetical order, each with false as the third argument. The
         // keys use the mixed-case element names such as ChaveParceiro, while the setters pass
         // lower-cased forms such as Chaveparceiro to SetDirty.
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("In_datosintegros", gxTpr_In_datosintegros, false);
         AddObjectProperty("In_estado", gxTpr_In_estado, false);
         AddObjectProperty("In_isativo", gxTpr_In_isativo, false);
         AddObjectProperty("Qntdemitidos", gxTpr_Qntdemitidos, false);
         AddObjectProperty("Qntdrecebidos", gxTpr_Qntdrecebidos, false);
         AddObjectProperty("Qntdreportes", gxTpr_Qntdreportes, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("SocSequencial", gxTpr_Socsequencial, false);
         AddObjectProperty("TipoDorraVia", gxTpr_Tipodorravia, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property follows this pattern: the SoapElement and XmlElement names are identical,
      /// the getter returns the field unchanged, and the setter assigns it without validation
      /// before calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Chaveparceiro = value;
            // SetDirty gets Chaveparceiro, not the element name ChaveParceiro, so renaming the
            // property means changing both spellings.
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="In_datosintegros" )]
      [XmlElement(ElementName="In_datosintegros"  )]
      public string gxTpr_In_datosintegros
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_datosintegros ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_datosintegros = value;
            SetDirty("In_datosintegros");
         }
      }

      /// <summary>
      /// In_estado and TipoDorraVia are short, so they only hold -32768 to 32767, while the Qnt
      /// counts and SocSequencial are long.
      /// </summary>
      [SoapElement(ElementName="In_estado" )]
      [XmlElement(ElementName="In_estado"  )]
      public short gxTpr_In_estado
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_estado ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_estado = value;
            SetDirty("In_estado");
         }
      }

      [SoapElement(ElementName="In_isativo" )]
      [XmlElement(ElementName="In_isativo"  )]
      public bool gxTpr_In_isativo
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_isativo ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_isativo = value;
            SetDirty("In_isativo");
         }
      }

      [SoapElement(ElementName="Qntdemitidos" )]
      [XmlElement(ElementName="Qntdemitidos"  )]
      public long gxTpr_Qntdemitidos
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdemitidos ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdemitidos = value;
            SetDirty("Qntdemitidos");
         }
      }

      [SoapElement(ElementName="Qntdrecebidos" )]
      [XmlElement(ElementName="Qntdrecebidos"  )]
      public long gxTpr_Qntdrecebidos
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdrecebidos ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdrecebidos = value;
            SetDirty("Qntdrecebidos");
         }
      }

      [SoapElement(ElementName="Qntdreportes" )]
      [XmlElement(ElementName="Qntdreportes"  )]
      public long gxTpr_Qntdreportes
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdreportes ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdreportes = value;
            SetDirty("Qntdreportes");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      [SoapElement(ElementName="SocSequencial" )]
      [XmlElement(ElementName="SocSequencial"  )]
      public long gxTpr_Socsequencial
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socsequencial ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socsequencial = value;
            SetDirty("Socsequencial");
         }
      }

      [SoapElement(ElementName="TipoDorraVia" )]
      [XmlElement(ElementName="TipoDorraVia"  )]
      public short gxTpr_Tipodorravia
      {
         get {
            return gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Tipodorravia ;
         }
         set {
            gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Tipodorravia = value;
            SetDirty("Tipodorravia");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields to empty strings. Numeric and bool fields keep their current
      /// values, so calling this on a used object does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Chaveparceiro = "";
         gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_datosintegros = "";
         gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socrazaosocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Because this table is static, every instance shares it. JsonMap creates it on first use,
      /// and it stays empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can change them without going through the
      /// setters and their SetDirty calls.
      /// </summary>
      protected string gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Chaveparceiro ;
      protected string gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_datosintegros ;
      protected short gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_estado ;
      protected bool gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_In_isativo ;
      protected long gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdemitidos ;
      protected long gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdrecebidos ;
      protected long gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Qntdreportes ;
      protected string gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socrazaosocial ;
      protected long gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Socsequencial ;
      protected short gxTv_SdtSDT_Franquicias_SDT_FranquiciasItem_Tipodorravia ;
      #endregion
   }
}
