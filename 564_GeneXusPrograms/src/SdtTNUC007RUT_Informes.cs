/*
 * Holds one TNUC007RUT.Informes item (a text value, a DateTime and a short) as an
 * XML/SOAP-serializable object that can also write itself to JSON. Each public data setter stores
 * the value, raises Modified to 1 and names the member to the base class through SetDirty, so
 * edits leave a trace. Mode, Modified and the _Z and _N members are extra state, written to JSON
 * only when state is requested. Both constructors run initialize first, so every string field
 * starts non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="TNUC007RUT.Informes")]
   [XmlType(TypeName="TNUC007RUT.Informes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007RUT_Informes : GxSilentTrnSdt
   {
      public SdtTNUC007RUT_Informes( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Runs the same initialize as the parameterless constructor, so string fields start as empty
      /// text whichever constructor is used.
      /// </summary>
      public SdtTNUC007RUT_Informes( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// Defaults to the full form: ToJSON() is the same as ToJSON(true), so Mode, Modified and
      /// every _Z and _N value are included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EmpInfEnviar", gxTv_SdtTNUC007RUT_Informes_Empinfenviar, false);
         // The DateTime goes through DateTimeUtil.TToC2 before it is added, so the JSON carries
         // the converted value rather than a raw DateTime; the _Z date below is converted the same
         // way.
         AddObjectProperty("EmpInfDatUltimo", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo), false);
         AddObjectProperty("EmpInfTipo", gxTv_SdtTNUC007RUT_Informes_Empinftipo, false);
         // With includeState false only the three data members above are written; the state
         // members follow, in this order, only when it is true.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007RUT_Informes_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007RUT_Informes_Modified, false);
            AddObjectProperty("EmpInfEnviar_Z", gxTv_SdtTNUC007RUT_Informes_Empinfenviar_Z, false);
            AddObjectProperty("EmpInfDatUltimo_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_Z), false);
            AddObjectProperty("EmpInfTipo_Z", gxTv_SdtTNUC007RUT_Informes_Empinftipo_Z, false);
            AddObjectProperty("EmpInfDatUltimo_N", gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="EmpInfEnviar" )]
      [XmlElement(ElementName="EmpInfEnviar"  )]
      public string gxTpr_Empinfenviar
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Empinfenviar ;
         }
         set {
            // Modified is never cleared here, so assigning the same text again still leaves it at
            // 1.
            gxTv_SdtTNUC007RUT_Informes_Modified = 1;
            gxTv_SdtTNUC007RUT_Informes_Empinfenviar = value;
            SetDirty("Empinfenviar");
         }
      }

      [SoapElement(ElementName="EmpInfDatUltimo" )]
      [XmlElement(ElementName="EmpInfDatUltimo"  )]
      public DateTime gxTpr_Empinfdatultimo
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo ;
         }
         set {
            // A date assignment always resets _N to 0, so order matters: if _N is set to 1 and a
            // date is assigned afterwards, _N ends at 0; set _N after the date to keep it at 1.
            gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_N = 0;
            gxTv_SdtTNUC007RUT_Informes_Modified = 1;
            gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo = value;
            SetDirty("Empinfdatultimo");
         }
      }

      [SoapElement(ElementName="EmpInfTipo" )]
      [XmlElement(ElementName="EmpInfTipo"  )]
      public short gxTpr_Empinftipo
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Empinftipo ;
         }
         set {
            gxTv_SdtTNUC007RUT_Informes_Modified = 1;
            gxTv_SdtTNUC007RUT_Informes_Empinftipo = value;
            SetDirty("Empinftipo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Mode ;
         }
         set {
            gxTv_SdtTNUC007RUT_Informes_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Modified ;
         }
         set {
            // The only member that can bring Modified back to 0; the data setters only ever raise
            // it to 1.
            gxTv_SdtTNUC007RUT_Informes_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpInfEnviar_Z" )]
      [XmlElement(ElementName="EmpInfEnviar_Z"  )]
      public string gxTpr_Empinfenviar_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Empinfenviar_Z ;
         }
         set {
            // The _Z setters only store the value, with no Modified change and no SetDirty call,
            // and no data setter copies into them.
            gxTv_SdtTNUC007RUT_Informes_Empinfenviar_Z = value;
         }
      }

      [SoapElement(ElementName="EmpInfDatUltimo_Z" )]
      [XmlElement(ElementName="EmpInfDatUltimo_Z"  )]
      public DateTime gxTpr_Empinfdatultimo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpInfTipo_Z" )]
      [XmlElement(ElementName="EmpInfTipo_Z"  )]
      public short gxTpr_Empinftipo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Empinftipo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Informes_Empinftipo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpInfDatUltimo_N" )]
      [XmlElement(ElementName="EmpInfDatUltimo_N"  )]
      public short gxTpr_Empinfdatultimo_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_N = value;
            // Unlike the _Z setters, this one reports itself to SetDirty, though it leaves
            // Modified unchanged.
            SetDirty("Empinfdatultimo_N");
         }
      }

      #endregion

      #region Initialization
      public void initialize( )
      {
         // Strings start as empty text so JSON and XML output never meet a null here; both dates
         // start at DateTime.MinValue, and the short members keep their default of 0.
         gxTv_SdtTNUC007RUT_Informes_Empinfenviar = "";
         gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo = DateTime.MinValue;
         gxTv_SdtTNUC007RUT_Informes_Mode = "";
         gxTv_SdtTNUC007RUT_Informes_Empinfenviar_Z = "";
         gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_Z = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      protected string gxTv_SdtTNUC007RUT_Informes_Empinfenviar ;
      protected DateTime gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo ;
      protected short gxTv_SdtTNUC007RUT_Informes_Empinftipo ;
      protected string gxTv_SdtTNUC007RUT_Informes_Mode ;
      protected short gxTv_SdtTNUC007RUT_Informes_Modified ;
      protected string gxTv_SdtTNUC007RUT_Informes_Empinfenviar_Z ;
      protected DateTime gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_Z ;
      protected short gxTv_SdtTNUC007RUT_Informes_Empinftipo_Z ;
      protected short gxTv_SdtTNUC007RUT_Informes_Empinfdatultimo_N ;
      #endregion
   }
}
