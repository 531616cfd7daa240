/*
 * Holds one CodigosSucursal row, made of a short code, an effective date and a long sequence
 * number, in a form that XmlSerializer and ToJSON can write out. Data setters set Modified to 1,
 * store the value and call SetDirty. Only the date carries an _N flag, and its setter clears that
 * flag to 0. The Mode, Modified and _Z setters just assign, and the _N setter records a dirty name
 * without touching Modified. ToJSON writes the three data values, and with includeState it adds
 * Mode, Modified, the _Z values and the date's _N flag.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Serialized under the element name TNUC007.CodigosSucursal with an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="TNUC007.CodigosSucursal")]
   [XmlType(TypeName="TNUC007.CodigosSucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007_CodigosSucursal : GxSilentTrnSdt
   {
      public SdtTNUC007_CodigosSucursal( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Hands the context to the base before initialize sets the date and Mode defaults.
      /// </summary>
      public SdtTNUC007_CodigosSucursal( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// The parameterless overload passes true, so its output always includes the state block.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EmpSucCodDGI", gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi, false);
         // The date goes through DateTimeUtil.TToC2 even when its _N flag is 1, so a value is
         // written either way.
         AddObjectProperty("EmpSucFechaVigencia", DateTimeUtil.TToC2( gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia), false);
         AddObjectProperty("EmpSucSequencial", gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial, false);
         // Mode and Modified come first, then the three _Z values, and the single _N flag comes
         // last.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007_CodigosSucursal_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007_CodigosSucursal_Modified, false);
            AddObjectProperty("EmpSucCodDGI_Z", gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi_Z, false);
            AddObjectProperty("EmpSucFechaVigencia_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_Z), false);
            AddObjectProperty("EmpSucSequencial_Z", gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial_Z, false);
            AddObjectProperty("EmpSucFechaVigencia_N", gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="EmpSucCodDGI" )]
      [XmlElement(ElementName="EmpSucCodDGI"  )]
      public short gxTpr_Empsuccoddgi
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi ;
         }
         set {
            // The short code has no _N flag and starts at 0, so nothing in the object tells an
            // assigned 0 apart from the default.
            gxTv_SdtTNUC007_CodigosSucursal_Modified = 1;
            gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi = value;
            SetDirty("Empsuccoddgi");
         }
      }

      [SoapElement(ElementName="EmpSucFechaVigencia" )]
      [XmlElement(ElementName="EmpSucFechaVigencia"  )]
      public DateTime gxTpr_Empsucfechavigencia
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia ;
         }
         set {
            // Any assigned date, DateTime.MinValue included, clears the flag to 0 before Modified
            // is raised.
            gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_N = 0;
            gxTv_SdtTNUC007_CodigosSucursal_Modified = 1;
            gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia = value;
            SetDirty("Empsucfechavigencia");
         }
      }

      [SoapElement(ElementName="EmpSucSequencial" )]
      [XmlElement(ElementName="EmpSucSequencial"  )]
      public long gxTpr_Empsucsequencial
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial ;
         }
         set {
            gxTv_SdtTNUC007_CodigosSucursal_Modified = 1;
            gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial = value;
            SetDirty("Empsucsequencial");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Mode ;
         }
         set {
            // Mode is plain state: assigning it changes neither Modified nor the dirty names.
            gxTv_SdtTNUC007_CodigosSucursal_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Modified ;
         }
         set {
            gxTv_SdtTNUC007_CodigosSucursal_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpSucCodDGI_Z" )]
      [XmlElement(ElementName="EmpSucCodDGI_Z"  )]
      public short gxTpr_Empsuccoddgi_Z
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi_Z ;
         }
         set {
            // The _Z setters only assign and never raise Modified or record a dirty name.
            gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSucFechaVigencia_Z" )]
      [XmlElement(ElementName="EmpSucFechaVigencia_Z"  )]
      public DateTime gxTpr_Empsucfechavigencia_Z
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_Z ;
         }
         set {
            gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSucSequencial_Z" )]
      [XmlElement(ElementName="EmpSucSequencial_Z"  )]
      public long gxTpr_Empsucsequencial_Z
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial_Z ;
         }
         set {
            gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSucFechaVigencia_N" )]
      [XmlElement(ElementName="EmpSucFechaVigencia_N"  )]
      public short gxTpr_Empsucfechavigencia_N
      {
         get {
            return gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_N ;
         }
         set {
            // For example, after the date has been set, assigning 1 here marks
            // Empsucfechavigencia_N dirty. Modified stays at the 1 that the date setter left, and
            // the date value is kept.
            gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_N = value;
            SetDirty("Empsucfechavigencia_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// The code, the sequence number, their _Z copies, Modified and the _N flag stay at their
      /// field default of 0. Only the two dates and Mode get values here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia = DateTime.MinValue;
         gxTv_SdtTNUC007_CodigosSucursal_Mode = "";
         gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_Z = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// All fields are protected, so derived code can change them without raising Modified or
      /// clearing the _N flag.
      /// </summary>
      protected short gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi ;
      protected DateTime gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia ;
      protected long gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial ;
      protected string gxTv_SdtTNUC007_CodigosSucursal_Mode ;
      protected short gxTv_SdtTNUC007_CodigosSucursal_Modified ;
      protected short gxTv_SdtTNUC007_CodigosSucursal_Empsuccoddgi_Z ;
      protected DateTime gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_Z ;
      protected long gxTv_SdtTNUC007_CodigosSucursal_Empsucsequencial_Z ;
      protected short gxTv_SdtTNUC007_CodigosSucursal_Empsucfechavigencia_N ;
      #endregion
   }
}
