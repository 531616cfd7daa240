/*
 * Holds a commercial name string and a long code as a serializable object for XML, SOAP and JSON,
 * together with a Mode string, a Modified flag and a _Z copy of each value. Both constructors call
 * initialize, so every string field starts as "" instead of null. The two data setters raise
 * Modified to 1 and report the member name through SetDirty. The Mode, Modified and _Z setters
 * only store their value. ToJSON always writes the two values and writes the state members only
 * when asked.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="TCAE001.Rangos.Sucursales")]
   [XmlType(TypeName="TCAE001.Rangos.Sucursales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTCAE001_Rangos_Sucursales : GxSilentTrnSdt
   {
      /// <summary>
      /// Runs initialize so that a new or deserialized instance holds "" in its string fields; the
      /// long and short fields keep their default 0.
      /// </summary>
      public SdtTCAE001_Rangos_Sucursales( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Hands the context to the base class but links no transaction object, so this instance only
      /// carries values.
      /// </summary>
      public SdtTCAE001_Rangos_Sucursales( IGxContext context ) : base(context)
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
         AddObjectProperty("FsuEmpNomComercial", gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial, false);
         AddObjectProperty("FsuEmpCodigo", gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo, false);
         // With includeState false, only FsuEmpNomComercial and FsuEmpCodigo appear; the
         // parameterless overload passes true, so by default Mode, Modified and both _Z values are
         // written as well.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCAE001_Rangos_Sucursales_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTCAE001_Rangos_Sucursales_Modified, false);
            AddObjectProperty("FsuEmpNomComercial_Z", gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial_Z, false);
            AddObjectProperty("FsuEmpCodigo_Z", gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo_Z, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="FsuEmpNomComercial" )]
      [XmlElement(ElementName="FsuEmpNomComercial"  )]
      public string gxTpr_Fsuempnomcomercial
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial ;
         }
         set {
            // Modified is set before the value, and nothing in this class sets it back to 0, so
            // after either data member is assigned it stays 1 until a caller writes
            // gxTpr_Modified.
            gxTv_SdtTCAE001_Rangos_Sucursales_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial = value;
            SetDirty("Fsuempnomcomercial");
         }
      }

      [SoapElement(ElementName="FsuEmpCodigo" )]
      [XmlElement(ElementName="FsuEmpCodigo"  )]
      public long gxTpr_Fsuempcodigo
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Sucursales_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo = value;
            SetDirty("Fsuempcodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Sucursales_Mode ;
         }
         set {
            // Mode is stored as given; changing it neither raises Modified nor calls SetDirty.
            gxTv_SdtTCAE001_Rangos_Sucursales_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Sucursales_Modified ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Sucursales_Modified = value;
         }
      }

      [SoapElement(ElementName="FsuEmpNomComercial_Z" )]
      [XmlElement(ElementName="FsuEmpNomComercial_Z"  )]
      public string gxTpr_Fsuempnomcomercial_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial_Z ;
         }
         set {
            // The _Z setters are plain storage: assigning them leaves Modified unchanged and calls
            // no SetDirty, so they can be filled without the object counting as modified.
            gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial_Z = value;
         }
      }

      [SoapElement(ElementName="FsuEmpCodigo_Z" )]
      [XmlElement(ElementName="FsuEmpCodigo_Z"  )]
      public long gxTpr_Fsuempcodigo_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo_Z = value;
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Only the strings need setting here, since the long and short fields already start at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial = "";
         gxTv_SdtTCAE001_Rangos_Sucursales_Mode = "";
         gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected string gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial ;
      protected long gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo ;
      protected string gxTv_SdtTCAE001_Rangos_Sucursales_Mode ;
      protected short gxTv_SdtTCAE001_Rangos_Sucursales_Modified ;
      protected string gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempnomcomercial_Z ;
      protected long gxTv_SdtTCAE001_Rangos_Sucursales_Fsuempcodigo_Z ;
      #endregion
   }
}
