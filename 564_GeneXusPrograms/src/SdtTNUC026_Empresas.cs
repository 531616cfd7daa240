/*
 * Holds one TNUC026.Empresas record: a date, PdeFchHorEliminado, and a long, EmpCodigo. Each has a
 * _Z copy and an _N null flag, and the record also carries Mode and a Modified marker. Changes
 * come in through the gxTpr_ properties, which keep the _N flags and Modified in step and report
 * each changed member name to SetDirty. ToJSON reads the same fields back out, with the state
 * members added only when asked.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="TNUC026.Empresas")]
   [XmlType(TypeName="TNUC026.Empresas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC026_Empresas : GxSilentTrnSdt
   {
      public SdtTNUC026_Empresas( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Unlike SdtTNUC028 and SdtTNUC032, this constructor only hands the context to the base and
      /// resets members. It attaches no business-component transaction, so this type offers no
      /// Load.
      /// </summary>
      public SdtTNUC026_Empresas( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// The two data values are always written first. Mode, Modified, the _Z copies and the _N
      /// flags follow only when includeState is true. Both the date and its _Z copy go out as text
      /// via DateTimeUtil.TToC2, while the long and short members are passed as they are.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("PdeFchHorEliminado", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado), false);
         AddObjectProperty("EmpCodigo", gxTv_SdtTNUC026_Empresas_Empcodigo, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC026_Empresas_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC026_Empresas_Modified, false);
            AddObjectProperty("PdeFchHorEliminado_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_Z), false);
            AddObjectProperty("EmpCodigo_Z", gxTv_SdtTNUC026_Empresas_Empcodigo_Z, false);
            AddObjectProperty("PdeFchHorEliminado_N", gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_N, false);
            AddObjectProperty("EmpCodigo_N", gxTv_SdtTNUC026_Empresas_Empcodigo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="PdeFchHorEliminado" )]
      [XmlElement(ElementName="PdeFchHorEliminado"  )]
      public DateTime gxTpr_Pdefchhoreliminado
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado ;
         }
         // Any assignment, even DateTime.MinValue, marks the date as present (_N = 0) and sets
         // Modified to 1 before storing it. Only the SetNull method below makes it null again.
         set {
            gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_N = 0;
            gxTv_SdtTNUC026_Empresas_Modified = 1;
            gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado = value;
            SetDirty("Pdefchhoreliminado");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Empcodigo ;
         }
         set {
            gxTv_SdtTNUC026_Empresas_Empcodigo_N = 0;
            gxTv_SdtTNUC026_Empresas_Modified = 1;
            gxTv_SdtTNUC026_Empresas_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Mode ;
         }
         set {
            gxTv_SdtTNUC026_Empresas_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Modified ;
         }
         set {
            gxTv_SdtTNUC026_Empresas_Modified = value;
         }
      }

      [SoapElement(ElementName="PdeFchHorEliminado_Z" )]
      [XmlElement(ElementName="PdeFchHorEliminado_Z"  )]
      public DateTime gxTpr_Pdefchhoreliminado_Z
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_Z ;
         }
         set {
            gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCodigo_Z" )]
      [XmlElement(ElementName="EmpCodigo_Z"  )]
      public long gxTpr_Empcodigo_Z
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Empcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC026_Empresas_Empcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="PdeFchHorEliminado_N" )]
      [XmlElement(ElementName="PdeFchHorEliminado_N"  )]
      public short gxTpr_Pdefchhoreliminado_N
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_N ;
         }
         // Writing the flag directly marks only the _N name dirty and leaves the date and Modified
         // untouched. For example, setting 1 here keeps any stored date, whereas SetNull also
         // resets it.
         set {
            gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_N = value;
            SetDirty("Pdefchhoreliminado_N");
         }
      }

      [SoapElement(ElementName="EmpCodigo_N" )]
      [XmlElement(ElementName="EmpCodigo_N"  )]
      public short gxTpr_Empcodigo_N
      {
         get {
            return gxTv_SdtTNUC026_Empresas_Empcodigo_N ;
         }
         set {
            gxTv_SdtTNUC026_Empresas_Empcodigo_N = value;
            SetDirty("Empcodigo_N");
         }
      }

      /// <summary>
      /// Nulls the date in three steps: flag 1, value back to DateTime.MinValue, and dirty name
      /// "Pdefchhoreliminado_N" rather than the attribute's own name. Modified is not changed, and
      /// EmpCodigo has no matching method.
      /// </summary>
      public void gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_SetNull( )
      {
         gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_N = 1;
         gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado = DateTime.MinValue;
         SetDirty("Pdefchhoreliminado_N");
         return  ;
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Runs from both constructors. Only the date and string members need values here. EmpCodigo,
      /// Modified and both _N flags start at 0 from field defaults, so a new object reads as not
      /// modified, with both values present.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado = DateTime.MinValue;
         gxTv_SdtTNUC026_Empresas_Mode = "";
         gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_Z = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      protected DateTime gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado ;
      protected long gxTv_SdtTNUC026_Empresas_Empcodigo ;
      protected string gxTv_SdtTNUC026_Empresas_Mode ;
      protected short gxTv_SdtTNUC026_Empresas_Modified ;
      protected DateTime gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_Z ;
      protected long gxTv_SdtTNUC026_Empresas_Empcodigo_Z ;
      protected short gxTv_SdtTNUC026_Empresas_Pdefchhoreliminado_N ;
      protected short gxTv_SdtTNUC026_Empresas_Empcodigo_N ;
      #endregion
   }
}
