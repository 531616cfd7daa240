/*
 * Holds the SDTEntradaWSFlujoProcesamiento record: the string CK, a nested Dados object and two
 * shorts, EnvioFuncao and OrigemProcesso. XML and SOAP names are set by attributes and JSON keys
 * by ToJSON. Dados is created with this object's context the first time gxTpr_Dados is read.
 * Whether it exists yet matters only to ToJSON, which checks the field directly.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaWSFlujoProcesamiento")]
   [XmlType(TypeName="SDTEntradaWSFlujoProcesamiento" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaWSFlujoProcesamiento : GxUserType
   {
      /// <summary>
      /// This path leaves Dados null and both shorts at zero; only the string needs an explicit
      /// starting value.
      /// </summary>
      public SdtSDTEntradaWSFlujoProcesamiento( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaWSFlujoProcesamiento_Ck = "";
      }

      public SdtSDTEntradaWSFlujoProcesamiento( IGxContext context )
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
         AddObjectProperty("CK", gxTpr_Ck, false);
         // Checking the field rather than gxTpr_Dados keeps ToJSON from creating an empty Dados,
         // so a Dados that was never read or assigned is left out of the JSON.
         if ( gxTv_SdtSDTEntradaWSFlujoProcesamiento_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTEntradaWSFlujoProcesamiento_Dados, false);
         }
         AddObjectProperty("EnvioFuncao", gxTpr_Enviofuncao, false);
         AddObjectProperty("OrigemProcesso", gxTpr_Origemprocesso, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CK" )]
      [XmlElement(ElementName="CK"  )]
      public string gxTpr_Ck
      {
         get {
            return gxTv_SdtSDTEntradaWSFlujoProcesamiento_Ck ;
         }
         set {
            gxTv_SdtSDTEntradaWSFlujoProcesamiento_Ck = value;
            SetDirty("Ck");
         }
      }

      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTEntradaWSFlujoProcesamiento_Dados gxTpr_Dados
      {
         get {
            // XmlSerializer reads this getter, so XML output always gets a Dados element, created
            // empty here if none was set; JSON behaves differently.
            if ( gxTv_SdtSDTEntradaWSFlujoProcesamiento_Dados == null )
            {
               // The nested object is built with this object's context, so both share it.
               gxTv_SdtSDTEntradaWSFlujoProcesamiento_Dados = new SdtSDTEntradaWSFlujoProcesamiento_Dados(context);
            }
            return gxTv_SdtSDTEntradaWSFlujoProcesamiento_Dados ;
         }
         set {
            // Assigning null is accepted, and the next read then creates a new empty Dados.
            gxTv_SdtSDTEntradaWSFlujoProcesamiento_Dados = value;
            SetDirty("Dados");
         }
      }

      [SoapElement(ElementName="EnvioFuncao" )]
      [XmlElement(ElementName="EnvioFuncao"  )]
      public short gxTpr_Enviofuncao
      {
         get {
            return gxTv_SdtSDTEntradaWSFlujoProcesamiento_Enviofuncao ;
         }
         set {
            gxTv_SdtSDTEntradaWSFlujoProcesamiento_Enviofuncao = value;
            SetDirty("Enviofuncao");
         }
      }

      [SoapElement(ElementName="OrigemProcesso" )]
      [XmlElement(ElementName="OrigemProcesso"  )]
      public short gxTpr_Origemprocesso
      {
         get {
            return gxTv_SdtSDTEntradaWSFlujoProcesamiento_Origemprocesso ;
         }
         set {
            gxTv_SdtSDTEntradaWSFlujoProcesamiento_Origemprocesso = value;
            SetDirty("Origemprocesso");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the CK string; Dados and the two shorts keep their current values if this runs
      /// again on an object already in use.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaWSFlujoProcesamiento_Ck = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaWSFlujoProcesamiento_Ck ;
      protected SdtSDTEntradaWSFlujoProcesamiento_Dados gxTv_SdtSDTEntradaWSFlujoProcesamiento_Dados=null ;
      protected short gxTv_SdtSDTEntradaWSFlujoProcesamiento_Enviofuncao ;
      protected short gxTv_SdtSDTEntradaWSFlujoProcesamiento_Origemprocesso ;
      #endregion
   }
}
