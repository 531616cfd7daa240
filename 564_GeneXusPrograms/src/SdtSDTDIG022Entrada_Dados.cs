/*
 * Carries the CFE identifiers and EmpCodigo for SdtSDTDIG022Entrada, plus a list of RetPercItem
 * entries. Scalar properties are plain get/set pairs that report the changed name through
 * SetDirty. The RetPerc collection is created on the first read of gxTpr_Retperc, typed with the
 * item's XML name, so callers can add entries directly. ToJSON always writes the four scalars but
 * adds RetPerc only when the list has been created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG022Entrada.Dados")]
   [XmlType(TypeName="SDTDIG022Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG022Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Only CFESerie needs an explicit default; the int, short and long fields start at 0 and the
      /// collection stays null.
      /// </summary>
      public SdtSDTDIG022Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG022Entrada_Dados_Cfeserie = "";
      }

      public SdtSDTDIG022Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entries are ever added to the private static mapper, so any key maps to null.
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
      /// Reads the RetPerc field, not gxTpr_Retperc, so serializing never creates the list; once
      /// the list exists, it is written even when empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         if ( gxTv_SdtSDTDIG022Entrada_Dados_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTDIG022Entrada_Dados_Retperc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG022Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG022Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG022Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG022Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG022Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG022Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG022Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG022Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// Serialized as a RetPerc element wrapping RetPercItem elements; with IsNullable=false, a
      /// null entry is left out instead of being written as nil.
      /// </summary>
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG022Entrada_Dados_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTDIG022Entrada_Dados_Retperc == null )
            {
               // The type name passed matches the XmlType of
               // SdtSDTDIG022Entrada_Dados_RetPercItem; the list is built with this object's
               // context, which stays unset after the parameterless constructor.
               gxTv_SdtSDTDIG022Entrada_Dados_Retperc = new GXBaseCollection<SdtSDTDIG022Entrada_Dados_RetPercItem>( context, "SDTDIG022Entrada.Dados.RetPercItem", "");
            }
            return gxTv_SdtSDTDIG022Entrada_Dados_Retperc ;
         }
         // Assigning null is allowed: ToJSON then drops RetPerc, and the next read of
         // gxTpr_Retperc builds a fresh empty list.
         set {
            gxTv_SdtSDTDIG022Entrada_Dados_Retperc = value;
            SetDirty("Retperc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG022Entrada_Dados_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDIG022Entrada_Dados_Cfenumero ;
      protected string gxTv_SdtSDTDIG022Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG022Entrada_Dados_Cfetipo ;
      protected long gxTv_SdtSDTDIG022Entrada_Dados_Empcodigo ;
      protected GXBaseCollection<SdtSDTDIG022Entrada_Dados_RetPercItem> gxTv_SdtSDTDIG022Entrada_Dados_Retperc=null ;
      #endregion
   }
}
