/*
 * Carries the key values that identify one issued CFE document for a details view: number, series,
 * type, a user code, an email address and a company code. Each value sits in a protected field
 * behind a `gxTpr_` property whose setter calls `SetDirty` with the property name. Both
 * constructors leave the two strings as "" and all numbers as 0. `ToJSON` writes all six values in
 * a fixed order regardless of whether they were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosDetalhesEmitidos")]
   [XmlType(TypeName="SDTFiltrosDetalhesEmitidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosDetalhesEmitidos : GxUserType
   {
      /// <summary>
      /// Used by serializers; `context` stays unassigned. The strings are set to "" so that getters
      /// never return null before a value arrives.
      /// </summary>
      public SdtSDTFiltrosDetalhesEmitidos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeserie = "";
         gxTv_SdtSDTFiltrosDetalhesEmitidos_Email = "";
      }

      /// <summary>
      /// `context` is stored before `initialize` runs, which sets the same "" defaults as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTFiltrosDetalhesEmitidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// `mapper` is never populated here, so the cast result is null for any key.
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
      /// `includeState` has no effect. Numeric fields that were never set appear as 0 and strings
      /// as "", so a consumer cannot tell "unset" from "zero" or "empty" in the JSON output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFEUsrCodigo", gxTpr_Cfeusrcodigo, false);
         AddObjectProperty("EMail", gxTpr_Email, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// `CFENumero` is an `int` while `CFEUsrCodigo` and `EmpCodigo` are `long`. Values copied
      /// between these properties must respect the narrower `int` range.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfenumero ;
         }
         set {
            gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFEUsrCodigo" )]
      [XmlElement(ElementName="CFEUsrCodigo"  )]
      public long gxTpr_Cfeusrcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeusrcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeusrcodigo = value;
            SetDirty("Cfeusrcodigo");
         }
      }

      /// <summary>
      /// The XML element name is "EMail", but the dirty key passed to `SetDirty` is "Email". The
      /// setter stores null as given, replacing the "" default.
      /// </summary>
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTFiltrosDetalhesEmitidos_Email ;
         }
         set {
            gxTv_SdtSDTFiltrosDetalhesEmitidos_Email = value;
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFiltrosDetalhesEmitidos_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFiltrosDetalhesEmitidos_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string fields need resetting. The `int`, `short` and `long` fields already hold 0
      /// on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeserie = "";
         gxTv_SdtSDTFiltrosDetalhesEmitidos_Email = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This is static, so all instances share one table, created on the first `JsonMap` call.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfenumero ;
      protected string gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeserie ;
      protected short gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfetipo ;
      protected long gxTv_SdtSDTFiltrosDetalhesEmitidos_Cfeusrcodigo ;
      protected string gxTv_SdtSDTFiltrosDetalhesEmitidos_Email ;
      protected long gxTv_SdtSDTFiltrosDetalhesEmitidos_Empcodigo ;
      #endregion
   }
}
