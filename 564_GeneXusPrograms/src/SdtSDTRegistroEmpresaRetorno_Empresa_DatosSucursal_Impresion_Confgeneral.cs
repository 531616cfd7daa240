/*
 * Holds seven text settings for the Confgeneral child. The Impresion node creates this object
 * through the context constructor the first time its getter runs. Every value is a plain string
 * with no parsing or checks, kept exactly as given. The context constructor clears the fields
 * through initialize, and the parameterless constructor repeats the same empty-string setup
 * inline. Both paths end with no null field, and the two lists must be changed together. Setters
 * store the value and call SetDirty. ToJSON reads all seven getters in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confgeneral")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confgeneral" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It sets no context and skips initialize, so it
      /// sets every field to an empty string itself. Otherwise the fields would start as null.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impcotacao = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocio = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociocorreopartner = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocionomsoftware = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociositiopartner = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impmediosdepago = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impresaltaradenda = "";
      }

      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral( IGxContext context )
      {
         // Runs when the Impresion getter builds this child. The context is stored first, and then
         // all seven fields are cleared.
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is created empty on first use and this class never fills it, so every lookup
         // returns null. A null key would make the Hashtable indexer throw.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Passes true, but the overload below never reads includeState, so both calls write the
         // same seven keys.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // All seven keys are written on every call, empty values included. A value stored as null
         // through a setter is passed to AddObjectProperty unchanged.
         AddObjectProperty("ImpCotacao", gxTpr_Impcotacao, false);
         AddObjectProperty("ImpDatosSocio", gxTpr_Impdatossocio, false);
         AddObjectProperty("ImpDatosSocioCorreoPartner", gxTpr_Impdatossociocorreopartner, false);
         AddObjectProperty("ImpDatosSocioNomSoftware", gxTpr_Impdatossocionomsoftware, false);
         AddObjectProperty("ImpDatosSocioSitioPartner", gxTpr_Impdatossociositiopartner, false);
         AddObjectProperty("ImpMediosDePago", gxTpr_Impmediosdepago, false);
         AddObjectProperty("ImpResaltarAdenda", gxTpr_Impresaltaradenda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property below follows one pattern. The getter returns the field exactly as stored.
      /// The setter writes the field and then passes SetDirty the lower-case member name, while the
      /// XML, SOAP and JSON names keep the mixed-case spelling.
      /// </summary>
      [SoapElement(ElementName="ImpCotacao" )]
      [XmlElement(ElementName="ImpCotacao"  )]
      public string gxTpr_Impcotacao
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impcotacao ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impcotacao = value;
            // SetDirty gets the lower-case name, not the element name. A rename must change both
            // spellings consistently.
            SetDirty("Impcotacao");
         }
      }

      [SoapElement(ElementName="ImpDatosSocio" )]
      [XmlElement(ElementName="ImpDatosSocio"  )]
      public string gxTpr_Impdatossocio
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocio ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocio = value;
            SetDirty("Impdatossocio");
         }
      }

      /// <summary>
      /// No format check is made on this value. Any string is stored and serialized as given.
      /// </summary>
      [SoapElement(ElementName="ImpDatosSocioCorreoPartner" )]
      [XmlElement(ElementName="ImpDatosSocioCorreoPartner"  )]
      public string gxTpr_Impdatossociocorreopartner
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociocorreopartner ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociocorreopartner = value;
            SetDirty("Impdatossociocorreopartner");
         }
      }

      [SoapElement(ElementName="ImpDatosSocioNomSoftware" )]
      [XmlElement(ElementName="ImpDatosSocioNomSoftware"  )]
      public string gxTpr_Impdatossocionomsoftware
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocionomsoftware ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocionomsoftware = value;
            SetDirty("Impdatossocionomsoftware");
         }
      }

      /// <summary>
      /// Like the other settings, this value is free text. The class does not check its content or
      /// format.
      /// </summary>
      [SoapElement(ElementName="ImpDatosSocioSitioPartner" )]
      [XmlElement(ElementName="ImpDatosSocioSitioPartner"  )]
      public string gxTpr_Impdatossociositiopartner
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociositiopartner ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociositiopartner = value;
            SetDirty("Impdatossociositiopartner");
         }
      }

      [SoapElement(ElementName="ImpMediosDePago" )]
      [XmlElement(ElementName="ImpMediosDePago"  )]
      public string gxTpr_Impmediosdepago
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impmediosdepago ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impmediosdepago = value;
            SetDirty("Impmediosdepago");
         }
      }

      /// <summary>
      /// This is the last of the seven properties. Its element name matches the key that ToJSON
      /// writes last.
      /// </summary>
      [SoapElement(ElementName="ImpResaltarAdenda" )]
      [XmlElement(ElementName="ImpResaltarAdenda"  )]
      public string gxTpr_Impresaltaradenda
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impresaltaradenda ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impresaltaradenda = value;
            SetDirty("Impresaltaradenda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the same seven empty strings as the parameterless constructor. The raw field writes
      /// skip SetDirty, so a freshly built child has nothing marked, even though its parent may
      /// have just created it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impcotacao = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocio = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociocorreopartner = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocionomsoftware = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociositiopartner = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impmediosdepago = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impresaltaradenda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The map is static, so one map, empty in this class, is shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can write them directly without going
      /// through the setters and SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impcotacao ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocio ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociocorreopartner ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossocionomsoftware ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impdatossociositiopartner ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impmediosdepago ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confgeneral_Impresaltaradenda ;
      #endregion
   }
}
