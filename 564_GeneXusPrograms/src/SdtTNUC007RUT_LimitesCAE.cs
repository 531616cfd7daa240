/*
 * Holds one TNUC007RUT.LimitesCAE item (an int and a short) as an XML/SOAP-serializable object
 * that can also write itself to JSON. Both data setters set Modified to 1 and name the member to
 * the base class's SetDirty. Mode, Modified and the _Z companions are stored without either
 * effect. Both constructors call initialize, and ToJSON() writes the state members by default.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="TNUC007RUT.LimitesCAE")]
   [XmlType(TypeName="TNUC007RUT.LimitesCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007RUT_LimitesCAE : GxSilentTrnSdt
   {
      public SdtTNUC007RUT_LimitesCAE( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Shares initialize with the parameterless constructor, which only has to set Mode, since
      /// the int and short fields already default to 0.
      /// </summary>
      public SdtTNUC007RUT_LimitesCAE( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      public override void ToJSON( )
      {
         // Same as ToJSON(true): the default output includes Mode, Modified and both _Z values.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EmpLimCAEValor", gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor, false);
         AddObjectProperty("EmpLimCAETipoCFE", gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe, false);
         // When includeState is false, the JSON holds just EmpLimCAEValor and EmpLimCAETipoCFE.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007RUT_LimitesCAE_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007RUT_LimitesCAE_Modified, false);
            AddObjectProperty("EmpLimCAEValor_Z", gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor_Z, false);
            AddObjectProperty("EmpLimCAETipoCFE_Z", gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe_Z, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="EmpLimCAEValor" )]
      [XmlElement(ElementName="EmpLimCAEValor"  )]
      public int gxTpr_Emplimcaevalor
      {
         get {
            return gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor ;
         }
         set {
            // Example: assigning 500 sets the field to 500, sets Modified to 1 and marks
            // "Emplimcaevalor" dirty; Modified stays 1 until gxTpr_Modified is written.
            gxTv_SdtTNUC007RUT_LimitesCAE_Modified = 1;
            gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor = value;
            SetDirty("Emplimcaevalor");
         }
      }

      [SoapElement(ElementName="EmpLimCAETipoCFE" )]
      [XmlElement(ElementName="EmpLimCAETipoCFE"  )]
      public short gxTpr_Emplimcaetipocfe
      {
         get {
            return gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe ;
         }
         set {
            gxTv_SdtTNUC007RUT_LimitesCAE_Modified = 1;
            gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe = value;
            SetDirty("Emplimcaetipocfe");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007RUT_LimitesCAE_Mode ;
         }
         set {
            gxTv_SdtTNUC007RUT_LimitesCAE_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007RUT_LimitesCAE_Modified ;
         }
         set {
            // Writing here is the only way in this class to put Modified back to 0.
            gxTv_SdtTNUC007RUT_LimitesCAE_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpLimCAEValor_Z" )]
      [XmlElement(ElementName="EmpLimCAEValor_Z"  )]
      public int gxTpr_Emplimcaevalor_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor_Z ;
         }
         set {
            // Stores the value only: neither Modified nor SetDirty is touched, and the data
            // setters never copy into this field.
            gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor_Z = value;
         }
      }

      [SoapElement(ElementName="EmpLimCAETipoCFE_Z" )]
      [XmlElement(ElementName="EmpLimCAETipoCFE_Z"  )]
      public short gxTpr_Emplimcaetipocfe_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe_Z = value;
         }
      }

      #endregion

      #region Initialization
      public void initialize( )
      {
         // Mode is the only reference-type field, so it is the only one that needs a starting
         // value; an empty string keeps JSON and XML output from seeing null.
         gxTv_SdtTNUC007RUT_LimitesCAE_Mode = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected int gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor ;
      protected short gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe ;
      protected string gxTv_SdtTNUC007RUT_LimitesCAE_Mode ;
      protected short gxTv_SdtTNUC007RUT_LimitesCAE_Modified ;
      protected int gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaevalor_Z ;
      protected short gxTv_SdtTNUC007RUT_LimitesCAE_Emplimcaetipocfe_Z ;
      #endregion
   }
}
