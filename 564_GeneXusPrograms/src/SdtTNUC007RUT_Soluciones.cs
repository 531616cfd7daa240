/*
 * Holds one Soluciones row as a serializable object with four data values: a software name, a
 * status string, an inactivation timestamp and a long sequence number, plus bookkeeping state.
 * Every data setter sets Modified to 1, stores the value and calls SetDirty with the field's
 * lower-case name. The Mode, Modified and _Z setters only assign. ToJSON writes the data values,
 * and when state is requested it also writes Mode, Modified and the _Z values. Both constructors
 * run initialize, so strings start empty and timestamps start at DateTime.MinValue before any
 * caller touches the object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name contain a dot and use an empty namespace, so XmlSerializer reads
   /// and writes the element as TNUC007RUT.Soluciones with no namespace prefix.
   /// </summary>
   [XmlRoot(ElementName="TNUC007RUT.Soluciones")]
   [XmlType(TypeName="TNUC007RUT.Soluciones" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007RUT_Soluciones : GxSilentTrnSdt
   {
      public SdtTNUC007RUT_Soluciones( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Hands the context to the GxSilentTrnSdt base before initialize sets the field defaults.
      /// </summary>
      public SdtTNUC007RUT_Soluciones( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// The parameterless overload always includes state, so Mode, Modified and every _Z value
      /// appear in its output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// The timestamps are converted with DateTimeUtil.TToC2 before they are added, while strings
      /// and the long go in as they are. The four data values are added before the state block.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("SolNomSoftware", gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware, false);
         AddObjectProperty("EmpSolStatus", gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus, false);
         AddObjectProperty("EmpSolDtaInativacao", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao), false);
         AddObjectProperty("SolSequencial", gxTv_SdtTNUC007RUT_Soluciones_Solsequencial, false);
         // With includeState false only the four data values are written, so the output says
         // nothing about Modified or the _Z copies.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007RUT_Soluciones_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007RUT_Soluciones_Modified, false);
            AddObjectProperty("SolNomSoftware_Z", gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware_Z, false);
            AddObjectProperty("EmpSolStatus_Z", gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus_Z, false);
            AddObjectProperty("EmpSolDtaInativacao_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao_Z), false);
            AddObjectProperty("SolSequencial_Z", gxTv_SdtTNUC007RUT_Soluciones_Solsequencial_Z, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="SolNomSoftware" )]
      [XmlElement(ElementName="SolNomSoftware"  )]
      public string gxTpr_Solnomsoftware
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware ;
         }
         set {
            // Any data setter marks the whole object modified, even when the value is unchanged.
            // Only the gxTpr_Modified setter sets it back.
            gxTv_SdtTNUC007RUT_Soluciones_Modified = 1;
            gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware = value;
            // The dirty name is the lower-case property suffix, not the JSON name: for example,
            // SolNomSoftware is recorded as Solnomsoftware.
            SetDirty("Solnomsoftware");
         }
      }

      [SoapElement(ElementName="EmpSolStatus" )]
      [XmlElement(ElementName="EmpSolStatus"  )]
      public string gxTpr_Empsolstatus
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Modified = 1;
            gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus = value;
            SetDirty("Empsolstatus");
         }
      }

      [SoapElement(ElementName="EmpSolDtaInativacao" )]
      [XmlElement(ElementName="EmpSolDtaInativacao"  )]
      public DateTime gxTpr_Empsoldtainativacao
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao ;
         }
         // Unlike the dated fields in the other types, this timestamp has no _N flag. Nothing here
         // records whether it was ever assigned apart from Modified.
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Modified = 1;
            gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao = value;
            SetDirty("Empsoldtainativacao");
         }
      }

      [SoapElement(ElementName="SolSequencial" )]
      [XmlElement(ElementName="SolSequencial"  )]
      public long gxTpr_Solsequencial
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Solsequencial ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Modified = 1;
            gxTv_SdtTNUC007RUT_Soluciones_Solsequencial = value;
            SetDirty("Solsequencial");
         }
      }

      /// <summary>
      /// Mode is plain state: assigning it changes neither Modified nor the dirty names.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Mode ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Modified ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Modified = value;
         }
      }

      /// <summary>
      /// The _Z values are only stored and returned. No setter here copies data fields into them,
      /// and they reach JSON only when state is included.
      /// </summary>
      [SoapElement(ElementName="SolNomSoftware_Z" )]
      [XmlElement(ElementName="SolNomSoftware_Z"  )]
      public string gxTpr_Solnomsoftware_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSolStatus_Z" )]
      [XmlElement(ElementName="EmpSolStatus_Z"  )]
      public string gxTpr_Empsolstatus_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSolDtaInativacao_Z" )]
      [XmlElement(ElementName="EmpSolDtaInativacao_Z"  )]
      public DateTime gxTpr_Empsoldtainativacao_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao_Z = value;
         }
      }

      [SoapElement(ElementName="SolSequencial_Z" )]
      [XmlElement(ElementName="SolSequencial_Z"  )]
      public long gxTpr_Solsequencial_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Soluciones_Solsequencial_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Soluciones_Solsequencial_Z = value;
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Only the string and DateTime fields get values here. Solsequencial, Solsequencial_Z and
      /// Modified stay at their field default of 0. Calling this again on a used object resets the
      /// strings and dates but leaves the longs and Modified as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware = "";
         gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus = "";
         gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao = DateTime.MinValue;
         gxTv_SdtTNUC007RUT_Soluciones_Mode = "";
         gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware_Z = "";
         gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus_Z = "";
         gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao_Z = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Backing store for the properties above. All fields are protected, so derived code can
      /// change them without passing through the setters that raise Modified.
      /// </summary>
      protected string gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware ;
      protected string gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus ;
      protected DateTime gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao ;
      protected long gxTv_SdtTNUC007RUT_Soluciones_Solsequencial ;
      protected string gxTv_SdtTNUC007RUT_Soluciones_Mode ;
      protected short gxTv_SdtTNUC007RUT_Soluciones_Modified ;
      protected string gxTv_SdtTNUC007RUT_Soluciones_Solnomsoftware_Z ;
      protected string gxTv_SdtTNUC007RUT_Soluciones_Empsolstatus_Z ;
      protected DateTime gxTv_SdtTNUC007RUT_Soluciones_Empsoldtainativacao_Z ;
      protected long gxTv_SdtTNUC007RUT_Soluciones_Solsequencial_Z ;
      #endregion
   }
}
