/*
 * Holds the key values of an input message: five short sequence numbers, an int number, a string
 * series, a short type and a long code. Each value is exposed through a gxTpr_ property whose
 * setter assigns the field and calls SetDirty. ToJSON adds all nine under their mixed-case keys in
 * a fixed order, and the attributes give the same names to XML and SOAP elements. Only the series
 * string needs an explicit default, which both constructor paths set to empty; every numeric field
 * begins at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG034Entrada.Dados")]
   [XmlType(TypeName="SDTDIG034Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG034Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Only the series string is assigned, since it is the single reference-type field. Context
      /// stays unassigned on this path.
      /// </summary>
      public SdtSDTDIG034Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG034Entrada_Dados_Cfeserie = "";
      }

      public SdtSDTDIG034Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is created once per class on the first call. No entries are added here, so every
      /// lookup returns null.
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
         // All nine keys are always written. An object built only with EmpCodigo = 7 still emits
         // the five sequences, CFENumero and CFETipo as 0, and CFESerie as an empty string.
         AddObjectProperty("CFEIteCodSeq", gxTpr_Cfeitecodseq, false);
         AddObjectProperty("CFEIteRetPercSeq", gxTpr_Cfeiteretpercseq, false);
         AddObjectProperty("CFEIteSeq", gxTpr_Cfeiteseq, false);
         AddObjectProperty("CFEIteSubAdiSeq", gxTpr_Cfeitesubadiseq, false);
         AddObjectProperty("CFEIteSubDescSeq", gxTpr_Cfeitesubdescseq, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each of the five sequence properties is a short, limited to -32768 to 32767. Assigning a
      /// wider integer needs an explicit cast at the caller.
      /// </summary>
      [SoapElement(ElementName="CFEIteCodSeq" )]
      [XmlElement(ElementName="CFEIteCodSeq"  )]
      public short gxTpr_Cfeitecodseq
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfeitecodseq ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfeitecodseq = value;
            SetDirty("Cfeitecodseq");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercSeq" )]
      [XmlElement(ElementName="CFEIteRetPercSeq"  )]
      public short gxTpr_Cfeiteretpercseq
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfeiteretpercseq ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfeiteretpercseq = value;
            SetDirty("Cfeiteretpercseq");
         }
      }

      [SoapElement(ElementName="CFEIteSeq" )]
      [XmlElement(ElementName="CFEIteSeq"  )]
      public short gxTpr_Cfeiteseq
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfeiteseq ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfeiteseq = value;
            SetDirty("Cfeiteseq");
         }
      }

      [SoapElement(ElementName="CFEIteSubAdiSeq" )]
      [XmlElement(ElementName="CFEIteSubAdiSeq"  )]
      public short gxTpr_Cfeitesubadiseq
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfeitesubadiseq ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfeitesubadiseq = value;
            SetDirty("Cfeitesubadiseq");
         }
      }

      [SoapElement(ElementName="CFEIteSubDescSeq" )]
      [XmlElement(ElementName="CFEIteSubDescSeq"  )]
      public short gxTpr_Cfeitesubdescseq
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfeitesubdescseq ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfeitesubdescseq = value;
            SetDirty("Cfeitesubdescseq");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// The setter stores null as given; only the constructors supply the empty default.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG034Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG034Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the series string. Numeric fields keep whatever they hold, so on an existing
      /// object this is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG034Entrada_Dados_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The fields are protected, so a subclass writing them directly bypasses SetDirty.
      /// </summary>
      protected short gxTv_SdtSDTDIG034Entrada_Dados_Cfeitecodseq ;
      protected short gxTv_SdtSDTDIG034Entrada_Dados_Cfeiteretpercseq ;
      protected short gxTv_SdtSDTDIG034Entrada_Dados_Cfeiteseq ;
      protected short gxTv_SdtSDTDIG034Entrada_Dados_Cfeitesubadiseq ;
      protected short gxTv_SdtSDTDIG034Entrada_Dados_Cfeitesubdescseq ;
      protected int gxTv_SdtSDTDIG034Entrada_Dados_Cfenumero ;
      protected string gxTv_SdtSDTDIG034Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG034Entrada_Dados_Cfetipo ;
      protected long gxTv_SdtSDTDIG034Entrada_Dados_Empcodigo ;
      #endregion
   }
}
