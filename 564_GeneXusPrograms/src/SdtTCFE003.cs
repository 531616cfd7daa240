/*
 * Wraps one TCFE003 record as a serializable object: a Historico collection plus scalar
 * attributes, each with a _Z twin, and a short _N flag for the eight MdaBCU attributes other than
 * MdaBCUBuscar. Only the context constructor links a tcfe003_bc instance as the transaction, so
 * Load, which forwards a single MdaSequencial key to that transaction, needs an instance built
 * that way. Data setters record the member name through SetDirty, and the setters of flagged
 * attributes also reset the matching _N to 0; Mode and _Z setters only store. Copy moves every
 * field, and ToJSON adds the state block only on request.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TCFE003: tcfe003_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TCFE003")]
   [XmlType(TypeName="TCFE003" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTCFE003 : GxSilentTrnSdt
   {
      /// <summary>
      /// This constructor links no transaction; only the context constructor calls setTransaction,
      /// so Load is meant for objects built with a context.
      /// </summary>
      public SdtTCFE003( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context goes to the base class and also into the business component built below; the
      /// Historico getter later passes the same context to its collection.
      /// </summary>
      public SdtTCFE003( IGxContext context ) : base(context)
      {
         initialize();
         // The business component gets the same context and is initialized. It is then registered
         // with setTransaction and given this object through SetSDT with 1 as the second argument.
         // This object's own initialize has already run, so its fields hold their defaults when
         // the link is made.
         tcfe003_bc trn = new tcfe003_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Builds a one-element key array from the sequential number and hands it to LoadKey on the
      /// linked transaction; for example, Load(42) sends new object[] { 42L }. Nothing is returned
      /// here.
      /// </summary>
      public void Load( long AV815MdaSequencial )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(long)AV815MdaSequencial});
         return  ;
      }

      /// <summary>
      /// Copies field by field from another SdtTCFE003: values, _Z twins, _N flags and Mode.
      /// Backing fields are written directly, so SetDirty is never called, and this object's
      /// context and linked transaction stay as they were.
      /// </summary>
      public void Copy( GxUserType source )
      {
         // The cast throws InvalidCastException if source is some other GxUserType; a null source
         // passes the cast and then fails with NullReferenceException on the first field read.
         SdtTCFE003 sdt = (SdtTCFE003)(source);
         // Historico is assigned by reference, so afterwards both objects share one collection and
         // a line added through either shows in the other; a null collection in source stays null
         // here.
         gxTv_SdtTCFE003_Historico = sdt.gxTv_SdtTCFE003_Historico ;
         gxTv_SdtTCFE003_Mdacodigo = sdt.gxTv_SdtTCFE003_Mdacodigo ;
         gxTv_SdtTCFE003_Mdadescricao = sdt.gxTv_SdtTCFE003_Mdadescricao ;
         gxTv_SdtTCFE003_Mdanroutilizada = sdt.gxTv_SdtTCFE003_Mdanroutilizada ;
         gxTv_SdtTCFE003_Mdabcucod = sdt.gxTv_SdtTCFE003_Mdabcucod ;
         gxTv_SdtTCFE003_Mdabcudesc = sdt.gxTv_SdtTCFE003_Mdabcudesc ;
         gxTv_SdtTCFE003_Mdabcugrupo = sdt.gxTv_SdtTCFE003_Mdabcugrupo ;
         gxTv_SdtTCFE003_Mdabcuemisor = sdt.gxTv_SdtTCFE003_Mdabcuemisor ;
         gxTv_SdtTCFE003_Mdabcucotventa = sdt.gxTv_SdtTCFE003_Mdabcucotventa ;
         gxTv_SdtTCFE003_Mdabcucotcompra = sdt.gxTv_SdtTCFE003_Mdabcucotcompra ;
         gxTv_SdtTCFE003_Mdabcuarbitraje = sdt.gxTv_SdtTCFE003_Mdabcuarbitraje ;
         gxTv_SdtTCFE003_Mdabcufecha = sdt.gxTv_SdtTCFE003_Mdabcufecha ;
         gxTv_SdtTCFE003_Mdabcubuscar = sdt.gxTv_SdtTCFE003_Mdabcubuscar ;
         gxTv_SdtTCFE003_Mdasequencial = sdt.gxTv_SdtTCFE003_Mdasequencial ;
         gxTv_SdtTCFE003_Mdacodigo_Z = sdt.gxTv_SdtTCFE003_Mdacodigo_Z ;
         gxTv_SdtTCFE003_Mdadescricao_Z = sdt.gxTv_SdtTCFE003_Mdadescricao_Z ;
         gxTv_SdtTCFE003_Mdanroutilizada_Z = sdt.gxTv_SdtTCFE003_Mdanroutilizada_Z ;
         gxTv_SdtTCFE003_Mdabcucod_Z = sdt.gxTv_SdtTCFE003_Mdabcucod_Z ;
         gxTv_SdtTCFE003_Mdabcudesc_Z = sdt.gxTv_SdtTCFE003_Mdabcudesc_Z ;
         gxTv_SdtTCFE003_Mdabcugrupo_Z = sdt.gxTv_SdtTCFE003_Mdabcugrupo_Z ;
         gxTv_SdtTCFE003_Mdabcuemisor_Z = sdt.gxTv_SdtTCFE003_Mdabcuemisor_Z ;
         gxTv_SdtTCFE003_Mdabcucotventa_Z = sdt.gxTv_SdtTCFE003_Mdabcucotventa_Z ;
         gxTv_SdtTCFE003_Mdabcucotcompra_Z = sdt.gxTv_SdtTCFE003_Mdabcucotcompra_Z ;
         gxTv_SdtTCFE003_Mdabcuarbitraje_Z = sdt.gxTv_SdtTCFE003_Mdabcuarbitraje_Z ;
         gxTv_SdtTCFE003_Mdabcufecha_Z = sdt.gxTv_SdtTCFE003_Mdabcufecha_Z ;
         gxTv_SdtTCFE003_Mdabcubuscar_Z = sdt.gxTv_SdtTCFE003_Mdabcubuscar_Z ;
         gxTv_SdtTCFE003_Mdasequencial_Z = sdt.gxTv_SdtTCFE003_Mdasequencial_Z ;
         // Copying the _N flags directly keeps each null mark from source; going through the gxTpr
         // value setters instead would reset every flag to 0.
         gxTv_SdtTCFE003_Mdabcucod_N = sdt.gxTv_SdtTCFE003_Mdabcucod_N ;
         gxTv_SdtTCFE003_Mdabcudesc_N = sdt.gxTv_SdtTCFE003_Mdabcudesc_N ;
         gxTv_SdtTCFE003_Mdabcugrupo_N = sdt.gxTv_SdtTCFE003_Mdabcugrupo_N ;
         gxTv_SdtTCFE003_Mdabcuemisor_N = sdt.gxTv_SdtTCFE003_Mdabcuemisor_N ;
         gxTv_SdtTCFE003_Mdabcucotventa_N = sdt.gxTv_SdtTCFE003_Mdabcucotventa_N ;
         gxTv_SdtTCFE003_Mdabcucotcompra_N = sdt.gxTv_SdtTCFE003_Mdabcucotcompra_N ;
         gxTv_SdtTCFE003_Mdabcuarbitraje_N = sdt.gxTv_SdtTCFE003_Mdabcuarbitraje_N ;
         gxTv_SdtTCFE003_Mdabcufecha_N = sdt.gxTv_SdtTCFE003_Mdabcufecha_N ;
         // Mode travels with the copy, so the target reports the same Mode string as its source.
         gxTv_SdtTCFE003_Mode = sdt.gxTv_SdtTCFE003_Mode ;
         return  ;
      }

      #region Json
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Members are written in a fixed order: Historico when present, then the thirteen scalar
      /// values, then, if includeState is true, Mode, every _Z twin and every _N flag.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // Historico is skipped while its field is still null, which holds until the
         // gxTpr_Historico getter creates it or a collection is assigned; includeState is passed
         // on so the nested lines follow the same choice.
         if ( gxTv_SdtTCFE003_Historico != null )
         {
            AddObjectProperty("Historico", gxTv_SdtTCFE003_Historico, includeState);
         }
         // Scalar values are always written, even when their _N flag is set, because the flags are
         // not consulted here.
         AddObjectProperty("MdaCodigo", gxTv_SdtTCFE003_Mdacodigo, false);
         AddObjectProperty("MdaDescricao", gxTv_SdtTCFE003_Mdadescricao, false);
         AddObjectProperty("MdaNroUtilizada", gxTv_SdtTCFE003_Mdanroutilizada, false);
         AddObjectProperty("MdaBCUCod", gxTv_SdtTCFE003_Mdabcucod, false);
         AddObjectProperty("MdaBCUDesc", gxTv_SdtTCFE003_Mdabcudesc, false);
         AddObjectProperty("MdaBCUGrupo", gxTv_SdtTCFE003_Mdabcugrupo, false);
         AddObjectProperty("MdaBCUEmisor", gxTv_SdtTCFE003_Mdabcuemisor, false);
         AddObjectProperty("MdaBCUCotVenta", gxTv_SdtTCFE003_Mdabcucotventa, false);
         AddObjectProperty("MdaBCUCotCompra", gxTv_SdtTCFE003_Mdabcucotcompra, false);
         AddObjectProperty("MdaBCUArbitraje", gxTv_SdtTCFE003_Mdabcuarbitraje, false);
         // MdaBCUFecha goes through DateTimeUtil.TToC2 instead of being added as a DateTime; a
         // date that was never assigned is the DateTime.MinValue set by initialize.
         AddObjectProperty("MdaBCUFecha", DateTimeUtil.TToC2( gxTv_SdtTCFE003_Mdabcufecha), false);
         AddObjectProperty("MdaBCUBuscar", gxTv_SdtTCFE003_Mdabcubuscar, false);
         AddObjectProperty("MdaSequencial", gxTv_SdtTCFE003_Mdasequencial, false);
         // The parameterless overload calls this with true, so the state members are included
         // unless a caller passes false.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCFE003_Mode, false);
            AddObjectProperty("MdaCodigo_Z", gxTv_SdtTCFE003_Mdacodigo_Z, false);
            AddObjectProperty("MdaDescricao_Z", gxTv_SdtTCFE003_Mdadescricao_Z, false);
            AddObjectProperty("MdaNroUtilizada_Z", gxTv_SdtTCFE003_Mdanroutilizada_Z, false);
            AddObjectProperty("MdaBCUCod_Z", gxTv_SdtTCFE003_Mdabcucod_Z, false);
            AddObjectProperty("MdaBCUDesc_Z", gxTv_SdtTCFE003_Mdabcudesc_Z, false);
            AddObjectProperty("MdaBCUGrupo_Z", gxTv_SdtTCFE003_Mdabcugrupo_Z, false);
            AddObjectProperty("MdaBCUEmisor_Z", gxTv_SdtTCFE003_Mdabcuemisor_Z, false);
            AddObjectProperty("MdaBCUCotVenta_Z", gxTv_SdtTCFE003_Mdabcucotventa_Z, false);
            AddObjectProperty("MdaBCUCotCompra_Z", gxTv_SdtTCFE003_Mdabcucotcompra_Z, false);
            AddObjectProperty("MdaBCUArbitraje_Z", gxTv_SdtTCFE003_Mdabcuarbitraje_Z, false);
            // The _Z date gets the same TToC2 conversion as the current value.
            AddObjectProperty("MdaBCUFecha_Z", DateTimeUtil.TToC2( gxTv_SdtTCFE003_Mdabcufecha_Z), false);
            AddObjectProperty("MdaBCUBuscar_Z", gxTv_SdtTCFE003_Mdabcubuscar_Z, false);
            AddObjectProperty("MdaSequencial_Z", gxTv_SdtTCFE003_Mdasequencial_Z, false);
            // The _N flags appear only in the state block, so output made with includeState false
            // cannot tell an attribute flagged null from one holding 0 or "".
            AddObjectProperty("MdaBCUCod_N", gxTv_SdtTCFE003_Mdabcucod_N, false);
            AddObjectProperty("MdaBCUDesc_N", gxTv_SdtTCFE003_Mdabcudesc_N, false);
            AddObjectProperty("MdaBCUGrupo_N", gxTv_SdtTCFE003_Mdabcugrupo_N, false);
            AddObjectProperty("MdaBCUEmisor_N", gxTv_SdtTCFE003_Mdabcuemisor_N, false);
            AddObjectProperty("MdaBCUCotVenta_N", gxTv_SdtTCFE003_Mdabcucotventa_N, false);
            AddObjectProperty("MdaBCUCotCompra_N", gxTv_SdtTCFE003_Mdabcucotcompra_N, false);
            AddObjectProperty("MdaBCUArbitraje_N", gxTv_SdtTCFE003_Mdabcuarbitraje_N, false);
            AddObjectProperty("MdaBCUFecha_N", gxTv_SdtTCFE003_Mdabcufecha_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="Historico" )]
      [XmlArray(ElementName="Historico"  )]
      [XmlArrayItemAttribute(ElementName="TCFE003.Historico" , IsNullable=false )]
      public GXBaseCollection<SdtTCFE003_Historico> gxTpr_Historico
      {
         // On first read, creates an empty collection with item name TCFE003.Historico, so merely
         // reading this property makes later ToJSON output include an empty Historico; creating it
         // does not call SetDirty.
         get {
            if ( gxTv_SdtTCFE003_Historico == null )
            {
               gxTv_SdtTCFE003_Historico = new GXBaseCollection<SdtTCFE003_Historico>( context, "TCFE003.Historico", "");
            }
            return gxTv_SdtTCFE003_Historico ;
         }
         set {
            // Null is accepted, and the next read then creates a fresh empty collection.
            gxTv_SdtTCFE003_Historico = value;
            SetDirty("Historico");
         }
      }

      [SoapElement(ElementName="MdaCodigo" )]
      [XmlElement(ElementName="MdaCodigo"  )]
      public string gxTpr_Mdacodigo
      {
         get {
            return gxTv_SdtTCFE003_Mdacodigo ;
         }
         set {
            // Attributes without a null flag, such as MdaCodigo, only store the value and call
            // SetDirty.
            gxTv_SdtTCFE003_Mdacodigo = value;
            SetDirty("Mdacodigo");
         }
      }

      [SoapElement(ElementName="MdaDescricao" )]
      [XmlElement(ElementName="MdaDescricao"  )]
      public string gxTpr_Mdadescricao
      {
         get {
            return gxTv_SdtTCFE003_Mdadescricao ;
         }
         set {
            gxTv_SdtTCFE003_Mdadescricao = value;
            SetDirty("Mdadescricao");
         }
      }

      [SoapElement(ElementName="MdaNroUtilizada" )]
      [XmlElement(ElementName="MdaNroUtilizada"  )]
      public long gxTpr_Mdanroutilizada
      {
         get {
            return gxTv_SdtTCFE003_Mdanroutilizada ;
         }
         set {
            gxTv_SdtTCFE003_Mdanroutilizada = value;
            SetDirty("Mdanroutilizada");
         }
      }

      [SoapElement(ElementName="MdaBCUCod" )]
      [XmlElement(ElementName="MdaBCUCod"  )]
      public short gxTpr_Mdabcucod
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucod ;
         }
         set {
            // Assigning any value, 0 included, clears the null flag first. To mark MdaBCUCod null,
            // a caller must set gxTpr_Mdabcucod_N after the value, because a later value
            // assignment resets the flag to 0.
            gxTv_SdtTCFE003_Mdabcucod_N = 0;
            gxTv_SdtTCFE003_Mdabcucod = value;
            SetDirty("Mdabcucod");
         }
      }

      [SoapElement(ElementName="MdaBCUDesc" )]
      [XmlElement(ElementName="MdaBCUDesc"  )]
      public string gxTpr_Mdabcudesc
      {
         get {
            return gxTv_SdtTCFE003_Mdabcudesc ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcudesc_N = 0;
            gxTv_SdtTCFE003_Mdabcudesc = value;
            SetDirty("Mdabcudesc");
         }
      }

      [SoapElement(ElementName="MdaBCUGrupo" )]
      [XmlElement(ElementName="MdaBCUGrupo"  )]
      public short gxTpr_Mdabcugrupo
      {
         get {
            return gxTv_SdtTCFE003_Mdabcugrupo ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcugrupo_N = 0;
            gxTv_SdtTCFE003_Mdabcugrupo = value;
            SetDirty("Mdabcugrupo");
         }
      }

      [SoapElement(ElementName="MdaBCUEmisor" )]
      [XmlElement(ElementName="MdaBCUEmisor"  )]
      public string gxTpr_Mdabcuemisor
      {
         get {
            return gxTv_SdtTCFE003_Mdabcuemisor ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcuemisor_N = 0;
            gxTv_SdtTCFE003_Mdabcuemisor = value;
            SetDirty("Mdabcuemisor");
         }
      }

      [SoapElement(ElementName="MdaBCUCotVenta" )]
      [XmlElement(ElementName="MdaBCUCotVenta"  )]
      public decimal gxTpr_Mdabcucotventa
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucotventa ;
         }
         set {
            // The decimal rates follow the same rule: gxTpr_Mdabcucotventa = 0m stores an assigned
            // zero with _N at 0.
            gxTv_SdtTCFE003_Mdabcucotventa_N = 0;
            gxTv_SdtTCFE003_Mdabcucotventa = value;
            SetDirty("Mdabcucotventa");
         }
      }

      [SoapElement(ElementName="MdaBCUCotCompra" )]
      [XmlElement(ElementName="MdaBCUCotCompra"  )]
      public decimal gxTpr_Mdabcucotcompra
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucotcompra ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcucotcompra_N = 0;
            gxTv_SdtTCFE003_Mdabcucotcompra = value;
            SetDirty("Mdabcucotcompra");
         }
      }

      [SoapElement(ElementName="MdaBCUArbitraje" )]
      [XmlElement(ElementName="MdaBCUArbitraje"  )]
      public decimal gxTpr_Mdabcuarbitraje
      {
         get {
            return gxTv_SdtTCFE003_Mdabcuarbitraje ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcuarbitraje_N = 0;
            gxTv_SdtTCFE003_Mdabcuarbitraje = value;
            SetDirty("Mdabcuarbitraje");
         }
      }

      [SoapElement(ElementName="MdaBCUFecha" )]
      [XmlElement(ElementName="MdaBCUFecha"  )]
      public DateTime gxTpr_Mdabcufecha
      {
         get {
            return gxTv_SdtTCFE003_Mdabcufecha ;
         }
         set {
            // Writing the date clears its null flag even when the value is DateTime.MinValue, the
            // same value initialize puts there.
            gxTv_SdtTCFE003_Mdabcufecha_N = 0;
            gxTv_SdtTCFE003_Mdabcufecha = value;
            SetDirty("Mdabcufecha");
         }
      }

      [SoapElement(ElementName="MdaBCUBuscar" )]
      [XmlElement(ElementName="MdaBCUBuscar"  )]
      public string gxTpr_Mdabcubuscar
      {
         get {
            return gxTv_SdtTCFE003_Mdabcubuscar ;
         }
         set {
            // MdaBCUBuscar has no _N member, so this setter only stores the value and calls
            // SetDirty.
            gxTv_SdtTCFE003_Mdabcubuscar = value;
            SetDirty("Mdabcubuscar");
         }
      }

      /// <summary>
      /// MdaSequencial has the same type as the key Load takes; setting it here changes only this
      /// object and triggers no load.
      /// </summary>
      [SoapElement(ElementName="MdaSequencial" )]
      [XmlElement(ElementName="MdaSequencial"  )]
      public long gxTpr_Mdasequencial
      {
         get {
            return gxTv_SdtTCFE003_Mdasequencial ;
         }
         set {
            gxTv_SdtTCFE003_Mdasequencial = value;
            SetDirty("Mdasequencial");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCFE003_Mode ;
         }
         set {
            // Mode is stored without calling SetDirty.
            gxTv_SdtTCFE003_Mode = value;
         }
      }

      [SoapElement(ElementName="MdaCodigo_Z" )]
      [XmlElement(ElementName="MdaCodigo_Z"  )]
      public string gxTpr_Mdacodigo_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdacodigo_Z ;
         }
         set {
            // The _Z setters store without SetDirty, so filling them records no change through
            // this class.
            gxTv_SdtTCFE003_Mdacodigo_Z = value;
         }
      }

      [SoapElement(ElementName="MdaDescricao_Z" )]
      [XmlElement(ElementName="MdaDescricao_Z"  )]
      public string gxTpr_Mdadescricao_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdadescricao_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdadescricao_Z = value;
         }
      }

      [SoapElement(ElementName="MdaNroUtilizada_Z" )]
      [XmlElement(ElementName="MdaNroUtilizada_Z"  )]
      public long gxTpr_Mdanroutilizada_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdanroutilizada_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdanroutilizada_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUCod_Z" )]
      [XmlElement(ElementName="MdaBCUCod_Z"  )]
      public short gxTpr_Mdabcucod_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucod_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcucod_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUDesc_Z" )]
      [XmlElement(ElementName="MdaBCUDesc_Z"  )]
      public string gxTpr_Mdabcudesc_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcudesc_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcudesc_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUGrupo_Z" )]
      [XmlElement(ElementName="MdaBCUGrupo_Z"  )]
      public short gxTpr_Mdabcugrupo_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcugrupo_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcugrupo_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUEmisor_Z" )]
      [XmlElement(ElementName="MdaBCUEmisor_Z"  )]
      public string gxTpr_Mdabcuemisor_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcuemisor_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcuemisor_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUCotVenta_Z" )]
      [XmlElement(ElementName="MdaBCUCotVenta_Z"  )]
      public decimal gxTpr_Mdabcucotventa_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucotventa_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcucotventa_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUCotCompra_Z" )]
      [XmlElement(ElementName="MdaBCUCotCompra_Z"  )]
      public decimal gxTpr_Mdabcucotcompra_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucotcompra_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcucotcompra_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUArbitraje_Z" )]
      [XmlElement(ElementName="MdaBCUArbitraje_Z"  )]
      public decimal gxTpr_Mdabcuarbitraje_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcuarbitraje_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcuarbitraje_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUFecha_Z" )]
      [XmlElement(ElementName="MdaBCUFecha_Z"  )]
      public DateTime gxTpr_Mdabcufecha_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcufecha_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcufecha_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUBuscar_Z" )]
      [XmlElement(ElementName="MdaBCUBuscar_Z"  )]
      public string gxTpr_Mdabcubuscar_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdabcubuscar_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcubuscar_Z = value;
         }
      }

      [SoapElement(ElementName="MdaSequencial_Z" )]
      [XmlElement(ElementName="MdaSequencial_Z"  )]
      public long gxTpr_Mdasequencial_Z
      {
         get {
            return gxTv_SdtTCFE003_Mdasequencial_Z ;
         }
         set {
            gxTv_SdtTCFE003_Mdasequencial_Z = value;
         }
      }

      [SoapElement(ElementName="MdaBCUCod_N" )]
      [XmlElement(ElementName="MdaBCUCod_N"  )]
      public short gxTpr_Mdabcucod_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucod_N ;
         }
         set {
            // Unlike the _Z setters, the _N setters call SetDirty under the flag's own name, such
            // as Mdabcucod_N, which differs from the name the value setter uses; the value field
            // itself is left untouched.
            gxTv_SdtTCFE003_Mdabcucod_N = value;
            SetDirty("Mdabcucod_N");
         }
      }

      [SoapElement(ElementName="MdaBCUDesc_N" )]
      [XmlElement(ElementName="MdaBCUDesc_N"  )]
      public short gxTpr_Mdabcudesc_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcudesc_N ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcudesc_N = value;
            SetDirty("Mdabcudesc_N");
         }
      }

      [SoapElement(ElementName="MdaBCUGrupo_N" )]
      [XmlElement(ElementName="MdaBCUGrupo_N"  )]
      public short gxTpr_Mdabcugrupo_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcugrupo_N ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcugrupo_N = value;
            SetDirty("Mdabcugrupo_N");
         }
      }

      [SoapElement(ElementName="MdaBCUEmisor_N" )]
      [XmlElement(ElementName="MdaBCUEmisor_N"  )]
      public short gxTpr_Mdabcuemisor_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcuemisor_N ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcuemisor_N = value;
            SetDirty("Mdabcuemisor_N");
         }
      }

      [SoapElement(ElementName="MdaBCUCotVenta_N" )]
      [XmlElement(ElementName="MdaBCUCotVenta_N"  )]
      public short gxTpr_Mdabcucotventa_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucotventa_N ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcucotventa_N = value;
            SetDirty("Mdabcucotventa_N");
         }
      }

      [SoapElement(ElementName="MdaBCUCotCompra_N" )]
      [XmlElement(ElementName="MdaBCUCotCompra_N"  )]
      public short gxTpr_Mdabcucotcompra_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcucotcompra_N ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcucotcompra_N = value;
            SetDirty("Mdabcucotcompra_N");
         }
      }

      [SoapElement(ElementName="MdaBCUArbitraje_N" )]
      [XmlElement(ElementName="MdaBCUArbitraje_N"  )]
      public short gxTpr_Mdabcuarbitraje_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcuarbitraje_N ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcuarbitraje_N = value;
            SetDirty("Mdabcuarbitraje_N");
         }
      }

      [SoapElement(ElementName="MdaBCUFecha_N" )]
      [XmlElement(ElementName="MdaBCUFecha_N"  )]
      public short gxTpr_Mdabcufecha_N
      {
         get {
            return gxTv_SdtTCFE003_Mdabcufecha_N ;
         }
         set {
            gxTv_SdtTCFE003_Mdabcufecha_N = value;
            SetDirty("Mdabcufecha_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Strings start as "" and both dates as DateTime.MinValue. The long, short and decimal
      /// fields, every _N flag included, keep their default 0, and Historico stays null until first
      /// read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTCFE003_Mdacodigo = "";
         gxTv_SdtTCFE003_Mdadescricao = "";
         gxTv_SdtTCFE003_Mdabcudesc = "";
         gxTv_SdtTCFE003_Mdabcuemisor = "";
         gxTv_SdtTCFE003_Mdabcufecha = DateTime.MinValue;
         gxTv_SdtTCFE003_Mdabcubuscar = "";
         gxTv_SdtTCFE003_Mode = "";
         gxTv_SdtTCFE003_Mdacodigo_Z = "";
         gxTv_SdtTCFE003_Mdadescricao_Z = "";
         gxTv_SdtTCFE003_Mdabcudesc_Z = "";
         gxTv_SdtTCFE003_Mdabcuemisor_Z = "";
         gxTv_SdtTCFE003_Mdabcufecha_Z = DateTime.MinValue;
         gxTv_SdtTCFE003_Mdabcubuscar_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Stays null until the getter or the setter fills it; ToJSON tests this field rather than
      /// the property, so serializing does not create a collection.
      /// </summary>
      protected GXBaseCollection<SdtTCFE003_Historico> gxTv_SdtTCFE003_Historico=null ;
      protected string gxTv_SdtTCFE003_Mdacodigo ;
      protected string gxTv_SdtTCFE003_Mdadescricao ;
      protected long gxTv_SdtTCFE003_Mdanroutilizada ;
      protected short gxTv_SdtTCFE003_Mdabcucod ;
      protected string gxTv_SdtTCFE003_Mdabcudesc ;
      protected short gxTv_SdtTCFE003_Mdabcugrupo ;
      protected string gxTv_SdtTCFE003_Mdabcuemisor ;
      protected decimal gxTv_SdtTCFE003_Mdabcucotventa ;
      protected decimal gxTv_SdtTCFE003_Mdabcucotcompra ;
      protected decimal gxTv_SdtTCFE003_Mdabcuarbitraje ;
      protected DateTime gxTv_SdtTCFE003_Mdabcufecha ;
      protected string gxTv_SdtTCFE003_Mdabcubuscar ;
      protected long gxTv_SdtTCFE003_Mdasequencial ;
      /// <summary>
      /// Mode is a plain string that starts as ""; in this class only its property, Copy and ToJSON
      /// touch it.
      /// </summary>
      protected string gxTv_SdtTCFE003_Mode ;
      protected string gxTv_SdtTCFE003_Mdacodigo_Z ;
      protected string gxTv_SdtTCFE003_Mdadescricao_Z ;
      protected long gxTv_SdtTCFE003_Mdanroutilizada_Z ;
      protected short gxTv_SdtTCFE003_Mdabcucod_Z ;
      protected string gxTv_SdtTCFE003_Mdabcudesc_Z ;
      protected short gxTv_SdtTCFE003_Mdabcugrupo_Z ;
      protected string gxTv_SdtTCFE003_Mdabcuemisor_Z ;
      protected decimal gxTv_SdtTCFE003_Mdabcucotventa_Z ;
      protected decimal gxTv_SdtTCFE003_Mdabcucotcompra_Z ;
      protected decimal gxTv_SdtTCFE003_Mdabcuarbitraje_Z ;
      protected DateTime gxTv_SdtTCFE003_Mdabcufecha_Z ;
      protected string gxTv_SdtTCFE003_Mdabcubuscar_Z ;
      protected long gxTv_SdtTCFE003_Mdasequencial_Z ;
      /// <summary>
      /// The flags start at 0 from field defaults, so a new object reports every attribute as not
      /// null before any value is set. The value setters only ever write 0; other values arrive
      /// through the _N property setters or Copy.
      /// </summary>
      protected short gxTv_SdtTCFE003_Mdabcucod_N ;
      protected short gxTv_SdtTCFE003_Mdabcudesc_N ;
      protected short gxTv_SdtTCFE003_Mdabcugrupo_N ;
      protected short gxTv_SdtTCFE003_Mdabcuemisor_N ;
      protected short gxTv_SdtTCFE003_Mdabcucotventa_N ;
      protected short gxTv_SdtTCFE003_Mdabcucotcompra_N ;
      protected short gxTv_SdtTCFE003_Mdabcuarbitraje_N ;
      protected short gxTv_SdtTCFE003_Mdabcufecha_N ;
      #endregion
   }
}
