/*
 * Holds one TareasAgendadas row, made of a start timestamp, an attempt count, a status string and
 * a short type code, as an object that XmlSerializer and ToJSON can write out. Data setters set
 * Modified to 1, store the value and call SetDirty. The start timestamp and the attempt count also
 * carry an _N flag that their setters clear to 0. Mode, Modified and the _Z copies have plain
 * setters, and the _N setters call SetDirty without touching Modified. ToJSON writes the four data
 * values first and adds the state block, including both _N flags, only when includeState is true.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Serialized under the element name TNUC007RUT.TareasAgendadas with an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="TNUC007RUT.TareasAgendadas")]
   [XmlType(TypeName="TNUC007RUT.TareasAgendadas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007RUT_TareasAgendadas : GxSilentTrnSdt
   {
      public SdtTNUC007RUT_TareasAgendadas( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Hands the context to the base before initialize sets the string and date defaults.
      /// </summary>
      public SdtTNUC007RUT_TareasAgendadas( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// The parameterless overload passes true, so its output always carries Mode, Modified, the
      /// _Z copies and both _N flags.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // The start timestamp is converted with DateTimeUtil.TToC2 even when its _N flag is 1, so
         // the output carries a date value whatever the flag says.
         AddObjectProperty("EmpTarDataInicio", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio), false);
         AddObjectProperty("EmpTarQtdIntentos", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos, false);
         AddObjectProperty("EmpTarStatus", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus, false);
         AddObjectProperty("EmpTarTipo", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo, false);
         // In the state block, Mode and Modified come first, then the four _Z values, and the two
         // _N flags come last.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007RUT_TareasAgendadas_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007RUT_TareasAgendadas_Modified, false);
            AddObjectProperty("EmpTarDataInicio_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_Z), false);
            AddObjectProperty("EmpTarQtdIntentos_Z", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_Z, false);
            AddObjectProperty("EmpTarStatus_Z", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus_Z, false);
            AddObjectProperty("EmpTarTipo_Z", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo_Z, false);
            AddObjectProperty("EmpTarDataInicio_N", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_N, false);
            AddObjectProperty("EmpTarQtdIntentos_N", gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="EmpTarDataInicio" )]
      [XmlElement(ElementName="EmpTarDataInicio"  )]
      public DateTime gxTpr_Emptardatainicio
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio ;
         }
         set {
            // Assigning any start time, DateTime.MinValue included, clears the _N flag. Only
            // gxTpr_Emptardatainicio_N can set the flag back to 1.
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_N = 0;
            gxTv_SdtTNUC007RUT_TareasAgendadas_Modified = 1;
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio = value;
            SetDirty("Emptardatainicio");
         }
      }

      [SoapElement(ElementName="EmpTarQtdIntentos" )]
      [XmlElement(ElementName="EmpTarQtdIntentos"  )]
      public long gxTpr_Emptarqtdintentos
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos ;
         }
         set {
            // For example, with the flag at 1, setting the count to 3 leaves Emptarqtdintentos_N
            // at 0, Modified at 1 and the count at 3, and records Emptarqtdintentos as dirty.
            // ToJSON(true) then writes EmpTarQtdIntentos as 3 and EmpTarQtdIntentos_N as 0.
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_N = 0;
            gxTv_SdtTNUC007RUT_TareasAgendadas_Modified = 1;
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos = value;
            SetDirty("Emptarqtdintentos");
         }
      }

      [SoapElement(ElementName="EmpTarStatus" )]
      [XmlElement(ElementName="EmpTarStatus"  )]
      public string gxTpr_Emptarstatus
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus ;
         }
         set {
            // Status and type have no _N flag, so their setters touch only Modified, the value and
            // the dirty names.
            gxTv_SdtTNUC007RUT_TareasAgendadas_Modified = 1;
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus = value;
            SetDirty("Emptarstatus");
         }
      }

      [SoapElement(ElementName="EmpTarTipo" )]
      [XmlElement(ElementName="EmpTarTipo"  )]
      public short gxTpr_Emptartipo
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo ;
         }
         set {
            gxTv_SdtTNUC007RUT_TareasAgendadas_Modified = 1;
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo = value;
            SetDirty("Emptartipo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Mode ;
         }
         set {
            // Mode is plain state: assigning it changes neither Modified nor the dirty names.
            gxTv_SdtTNUC007RUT_TareasAgendadas_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Modified ;
         }
         set {
            gxTv_SdtTNUC007RUT_TareasAgendadas_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpTarDataInicio_Z" )]
      [XmlElement(ElementName="EmpTarDataInicio_Z"  )]
      public DateTime gxTpr_Emptardatainicio_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_Z ;
         }
         set {
            // The _Z setters only assign. They never raise Modified or record a dirty name.
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_Z = value;
         }
      }

      [SoapElement(ElementName="EmpTarQtdIntentos_Z" )]
      [XmlElement(ElementName="EmpTarQtdIntentos_Z"  )]
      public long gxTpr_Emptarqtdintentos_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_Z = value;
         }
      }

      [SoapElement(ElementName="EmpTarStatus_Z" )]
      [XmlElement(ElementName="EmpTarStatus_Z"  )]
      public string gxTpr_Emptarstatus_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus_Z = value;
         }
      }

      [SoapElement(ElementName="EmpTarTipo_Z" )]
      [XmlElement(ElementName="EmpTarTipo_Z"  )]
      public short gxTpr_Emptartipo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpTarDataInicio_N" )]
      [XmlElement(ElementName="EmpTarDataInicio_N"  )]
      public short gxTpr_Emptardatainicio_N
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_N ;
         }
         set {
            // Setting a flag records a dirty name but leaves Modified as it was, so changing only
            // a flag does not raise Modified.
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_N = value;
            SetDirty("Emptardatainicio_N");
         }
      }

      [SoapElement(ElementName="EmpTarQtdIntentos_N" )]
      [XmlElement(ElementName="EmpTarQtdIntentos_N"  )]
      public short gxTpr_Emptarqtdintentos_N
      {
         get {
            return gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_N = value;
            SetDirty("Emptarqtdintentos_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// The attempt count, the type, their _Z copies and both _N flags stay at their field default
      /// of 0. Only the timestamps and strings get explicit values here, so a new object reports
      /// both _N flags as 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio = DateTime.MinValue;
         gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus = "";
         gxTv_SdtTNUC007RUT_TareasAgendadas_Mode = "";
         gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_Z = DateTime.MinValue;
         gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// All fields are protected, so derived code can change them directly without raising
      /// Modified or clearing an _N flag.
      /// </summary>
      protected DateTime gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio ;
      protected long gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos ;
      protected string gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus ;
      protected short gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo ;
      protected string gxTv_SdtTNUC007RUT_TareasAgendadas_Mode ;
      protected short gxTv_SdtTNUC007RUT_TareasAgendadas_Modified ;
      protected DateTime gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_Z ;
      protected long gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_Z ;
      protected string gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarstatus_Z ;
      protected short gxTv_SdtTNUC007RUT_TareasAgendadas_Emptartipo_Z ;
      protected short gxTv_SdtTNUC007RUT_TareasAgendadas_Emptardatainicio_N ;
      protected short gxTv_SdtTNUC007RUT_TareasAgendadas_Emptarqtdintentos_N ;
      #endregion
   }
}
