/*
 * Holds one EmpCodigo and PerCodigo pair as a record that XmlSerializer and the JSON writer can
 * both handle, with its own change tracking; the shown code binds no business component to it.
 * Writing either number through its property sets Modified to 1 and reports the member to
 * SetDirty, and writing PerCodigo also clears its null flag. ToJSON always emits the two numbers.
 * It adds Mode, Modified, the _Z members and the flag only when state is requested; otherwise
 * those state members are just stored and returned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlRoot and XmlType both use the name TNUC002.Empresas with an empty namespace, so
   /// XmlSerializer reads and writes the record under that element name rather than under the class
   /// name.
   /// </summary>
   [XmlRoot(ElementName="TNUC002.Empresas")]
   [XmlType(TypeName="TNUC002.Empresas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC002_Empresas : GxSilentTrnSdt
   {
      public SdtTNUC002_Empresas( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Passes the context on to GxSilentTrnSdt, then sets the same defaults as the parameterless
      /// constructor. Unlike SdtTNUC005 and SdtTNUC007, it creates and attaches no transaction
      /// object.
      /// </summary>
      public SdtTNUC002_Empresas( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EmpCodigo", gxTv_SdtTNUC002_Empresas_Empcodigo, false);
         AddObjectProperty("PerCodigo", gxTv_SdtTNUC002_Empresas_Percodigo, false);
         // Mode, Modified and the _Z and _N members are written only when includeState is true, so
         // ToJSON(false) yields just EmpCodigo and PerCodigo.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC002_Empresas_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC002_Empresas_Modified, false);
            AddObjectProperty("EmpCodigo_Z", gxTv_SdtTNUC002_Empresas_Empcodigo_Z, false);
            AddObjectProperty("PerCodigo_Z", gxTv_SdtTNUC002_Empresas_Percodigo_Z, false);
            AddObjectProperty("PerCodigo_N", gxTv_SdtTNUC002_Empresas_Percodigo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtTNUC002_Empresas_Empcodigo ;
         }
         set {
            // Modified goes to 1 on every write, even when the same number is written again. Only
            // gxTpr_Modified sets it back.
            gxTv_SdtTNUC002_Empresas_Modified = 1;
            gxTv_SdtTNUC002_Empresas_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="PerCodigo" )]
      [XmlElement(ElementName="PerCodigo"  )]
      public long gxTpr_Percodigo
      {
         get {
            return gxTv_SdtTNUC002_Empresas_Percodigo ;
         }
         set {
            // The flag is cleared before the value is stored, so any number, 0 included, marks
            // PerCodigo as present: with the flag at 1, assigning 0 leaves the flag at 0.
            gxTv_SdtTNUC002_Empresas_Percodigo_N = 0;
            gxTv_SdtTNUC002_Empresas_Modified = 1;
            gxTv_SdtTNUC002_Empresas_Percodigo = value;
            SetDirty("Percodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC002_Empresas_Mode ;
         }
         set {
            // Mode, Modified and the _Z setters skip SetDirty, so changing them leaves no dirty
            // mark.
            gxTv_SdtTNUC002_Empresas_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC002_Empresas_Modified ;
         }
         set {
            gxTv_SdtTNUC002_Empresas_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpCodigo_Z" )]
      [XmlElement(ElementName="EmpCodigo_Z"  )]
      public long gxTpr_Empcodigo_Z
      {
         get {
            return gxTv_SdtTNUC002_Empresas_Empcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC002_Empresas_Empcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="PerCodigo_Z" )]
      [XmlElement(ElementName="PerCodigo_Z"  )]
      public long gxTpr_Percodigo_Z
      {
         get {
            return gxTv_SdtTNUC002_Empresas_Percodigo_Z ;
         }
         set {
            gxTv_SdtTNUC002_Empresas_Percodigo_Z = value;
         }
      }

      [SoapElement(ElementName="PerCodigo_N" )]
      [XmlElement(ElementName="PerCodigo_N"  )]
      public short gxTpr_Percodigo_N
      {
         get {
            return gxTv_SdtTNUC002_Empresas_Percodigo_N ;
         }
         set {
            gxTv_SdtTNUC002_Empresas_Percodigo_N = value;
            SetDirty("Percodigo_N");
         }
      }

      #endregion

      #region Initialization
      public void initialize( )
      {
         gxTv_SdtTNUC002_Empresas_Mode = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected long gxTv_SdtTNUC002_Empresas_Empcodigo ;
      protected long gxTv_SdtTNUC002_Empresas_Percodigo ;
      protected string gxTv_SdtTNUC002_Empresas_Mode ;
      protected short gxTv_SdtTNUC002_Empresas_Modified ;
      protected long gxTv_SdtTNUC002_Empresas_Empcodigo_Z ;
      protected long gxTv_SdtTNUC002_Empresas_Percodigo_Z ;
      protected short gxTv_SdtTNUC002_Empresas_Percodigo_N ;
      #endregion
   }
}
