/*
 * Holds one record of transaction TNUC019 as plain fields: twelve data members, a Mode string, a
 * _Z twin for each data member and four short flags tied to the four nullable members. The context
 * constructor pairs the record with a tnuc019_bc instance, and Load later sends the two-part key
 * through that pairing. Every public setter on a data member or flag also reports a dirty name to
 * the base class, while Mode and the _Z setters do not. ToJSON and the XmlSerializer attributes
 * expose the same members under the same mixed-case names, with the state members emitted by
 * ToJSON only on request.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC019: tnuc019_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC019")]
   [XmlType(TypeName="TNUC019" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC019 : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one only empties the string
      /// fields and attaches no transaction, so Load relies on a transaction that no shown code
      /// attaches on this path.
      /// </summary>
      public SdtTNUC019( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Order matters: the fields are emptied first, then the transaction is built, initialized
      /// and registered with the base class, and only after that handed this instance. So when
      /// SetDirty and getTransaction first run, the record already has empty strings rather than
      /// nulls.
      /// </summary>
      public SdtTNUC019( IGxContext context ) : base(context)
      {
         initialize();
         tnuc019_bc trn = new tnuc019_bc(context);
         trn.initialize();
         setTransaction(trn);
         // This line runs after setTransaction, so both directions of the link are in place when
         // the constructor returns; the meaning of the second argument is not shown here.
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Sends the key to the transaction registered by the context constructor: EmpRuc first, then
      /// CadIteCodigo, in that fixed order. The method returns nothing, so whatever the load finds
      /// or reports comes back through that transaction, not through this call.
      /// </summary>
      public void Load( string AV156EmpRuc ,
                        long AV541CadIteCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The casts do not convert anything, since the parameters already have these types. They
         // only make the element types of the object array explicit, in the key order LoadKey
         // receives.
         obj.LoadKey(new Object[] {(string)AV156EmpRuc,(long)AV541CadIteCodigo});
         return  ;
      }

      /// <summary>
      /// Overwrites every field of this instance with the one in source: data members, _Z twins,
      /// the four flags and Mode. It writes the fields directly, so no SetDirty call is made and no
      /// flag is reset the way the property setters would do.
      /// </summary>
      public void Copy( GxUserType source )
      {
         // A source of another GxUserType subtype makes this cast throw InvalidCastException. A
         // null source passes the cast, and then the first field read throws
         // NullReferenceException, after no field has been written.
         SdtTNUC019 sdt = (SdtTNUC019)(source);
         gxTv_SdtTNUC019_Caditenome = sdt.gxTv_SdtTNUC019_Caditenome ;
         gxTv_SdtTNUC019_Caditedescricao = sdt.gxTv_SdtTNUC019_Caditedescricao ;
         gxTv_SdtTNUC019_Caditeindfaturacao = sdt.gxTv_SdtTNUC019_Caditeindfaturacao ;
         gxTv_SdtTNUC019_Caditeunimedida = sdt.gxTv_SdtTNUC019_Caditeunimedida ;
         gxTv_SdtTNUC019_Caditevalunitario = sdt.gxTv_SdtTNUC019_Caditevalunitario ;
         gxTv_SdtTNUC019_Caditereciboelectronico = sdt.gxTv_SdtTNUC019_Caditereciboelectronico ;
         gxTv_SdtTNUC019_Caditemigradoinhouse = sdt.gxTv_SdtTNUC019_Caditemigradoinhouse ;
         gxTv_SdtTNUC019_Caditencm = sdt.gxTv_SdtTNUC019_Caditencm ;
         gxTv_SdtTNUC019_Caditeageresponsavel = sdt.gxTv_SdtTNUC019_Caditeageresponsavel ;
         gxTv_SdtTNUC019_Caditeqtddecimais = sdt.gxTv_SdtTNUC019_Caditeqtddecimais ;
         gxTv_SdtTNUC019_Empruc = sdt.gxTv_SdtTNUC019_Empruc ;
         gxTv_SdtTNUC019_Caditecodigo = sdt.gxTv_SdtTNUC019_Caditecodigo ;
         gxTv_SdtTNUC019_Caditenome_Z = sdt.gxTv_SdtTNUC019_Caditenome_Z ;
         gxTv_SdtTNUC019_Caditedescricao_Z = sdt.gxTv_SdtTNUC019_Caditedescricao_Z ;
         gxTv_SdtTNUC019_Caditeindfaturacao_Z = sdt.gxTv_SdtTNUC019_Caditeindfaturacao_Z ;
         gxTv_SdtTNUC019_Caditeunimedida_Z = sdt.gxTv_SdtTNUC019_Caditeunimedida_Z ;
         gxTv_SdtTNUC019_Caditevalunitario_Z = sdt.gxTv_SdtTNUC019_Caditevalunitario_Z ;
         gxTv_SdtTNUC019_Caditereciboelectronico_Z = sdt.gxTv_SdtTNUC019_Caditereciboelectronico_Z ;
         gxTv_SdtTNUC019_Caditemigradoinhouse_Z = sdt.gxTv_SdtTNUC019_Caditemigradoinhouse_Z ;
         gxTv_SdtTNUC019_Caditencm_Z = sdt.gxTv_SdtTNUC019_Caditencm_Z ;
         gxTv_SdtTNUC019_Caditeageresponsavel_Z = sdt.gxTv_SdtTNUC019_Caditeageresponsavel_Z ;
         gxTv_SdtTNUC019_Caditeqtddecimais_Z = sdt.gxTv_SdtTNUC019_Caditeqtddecimais_Z ;
         gxTv_SdtTNUC019_Empruc_Z = sdt.gxTv_SdtTNUC019_Empruc_Z ;
         gxTv_SdtTNUC019_Caditecodigo_Z = sdt.gxTv_SdtTNUC019_Caditecodigo_Z ;
         // The flags are copied as they stand, so a member whose flag is set in source keeps that
         // flag here even though its value field was also copied.
         gxTv_SdtTNUC019_Caditevalunitario_N = sdt.gxTv_SdtTNUC019_Caditevalunitario_N ;
         gxTv_SdtTNUC019_Caditereciboelectronico_N = sdt.gxTv_SdtTNUC019_Caditereciboelectronico_N ;
         gxTv_SdtTNUC019_Caditemigradoinhouse_N = sdt.gxTv_SdtTNUC019_Caditemigradoinhouse_N ;
         gxTv_SdtTNUC019_Caditencm_N = sdt.gxTv_SdtTNUC019_Caditencm_N ;
         // Mode is copied too, so the copy carries the same Mode value as the source, not just the
         // same data.
         gxTv_SdtTNUC019_Mode = sdt.gxTv_SdtTNUC019_Mode ;
         return  ;
      }

      #region Json
      /// <summary>
      /// Defaults to including state, so a plain ToJSON call emits every member.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the twelve data members first, then the state group when asked. Worked count:
      /// includeState false gives 12 properties, while true adds Mode, twelve _Z twins and four _N
      /// flags, for 29 in total. Every call passes false as the third argument, the same for state
      /// and data alike.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("CadIteNome", gxTv_SdtTNUC019_Caditenome, false);
         AddObjectProperty("CadIteDescricao", gxTv_SdtTNUC019_Caditedescricao, false);
         AddObjectProperty("CadIteIndFaturacao", gxTv_SdtTNUC019_Caditeindfaturacao, false);
         AddObjectProperty("CadIteUniMedida", gxTv_SdtTNUC019_Caditeunimedida, false);
         AddObjectProperty("CadIteValUnitario", gxTv_SdtTNUC019_Caditevalunitario, false);
         AddObjectProperty("CadIteReciboElectronico", gxTv_SdtTNUC019_Caditereciboelectronico, false);
         AddObjectProperty("CadIteMigradoInHouse", gxTv_SdtTNUC019_Caditemigradoinhouse, false);
         AddObjectProperty("CadIteNCM", gxTv_SdtTNUC019_Caditencm, false);
         AddObjectProperty("CadIteAgeResponsavel", gxTv_SdtTNUC019_Caditeageresponsavel, false);
         AddObjectProperty("CadIteQtdDecimais", gxTv_SdtTNUC019_Caditeqtddecimais, false);
         AddObjectProperty("EmpRuc", gxTv_SdtTNUC019_Empruc, false);
         AddObjectProperty("CadIteCodigo", gxTv_SdtTNUC019_Caditecodigo, false);
         // Mode, the _Z twins and the flags appear only here, so JSON built without state cannot
         // carry them back.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC019_Mode, false);
            AddObjectProperty("CadIteNome_Z", gxTv_SdtTNUC019_Caditenome_Z, false);
            AddObjectProperty("CadIteDescricao_Z", gxTv_SdtTNUC019_Caditedescricao_Z, false);
            AddObjectProperty("CadIteIndFaturacao_Z", gxTv_SdtTNUC019_Caditeindfaturacao_Z, false);
            AddObjectProperty("CadIteUniMedida_Z", gxTv_SdtTNUC019_Caditeunimedida_Z, false);
            AddObjectProperty("CadIteValUnitario_Z", gxTv_SdtTNUC019_Caditevalunitario_Z, false);
            AddObjectProperty("CadIteReciboElectronico_Z", gxTv_SdtTNUC019_Caditereciboelectronico_Z, false);
            AddObjectProperty("CadIteMigradoInHouse_Z", gxTv_SdtTNUC019_Caditemigradoinhouse_Z, false);
            AddObjectProperty("CadIteNCM_Z", gxTv_SdtTNUC019_Caditencm_Z, false);
            AddObjectProperty("CadIteAgeResponsavel_Z", gxTv_SdtTNUC019_Caditeageresponsavel_Z, false);
            AddObjectProperty("CadIteQtdDecimais_Z", gxTv_SdtTNUC019_Caditeqtddecimais_Z, false);
            AddObjectProperty("EmpRuc_Z", gxTv_SdtTNUC019_Empruc_Z, false);
            AddObjectProperty("CadIteCodigo_Z", gxTv_SdtTNUC019_Caditecodigo_Z, false);
            AddObjectProperty("CadIteValUnitario_N", gxTv_SdtTNUC019_Caditevalunitario_N, false);
            AddObjectProperty("CadIteReciboElectronico_N", gxTv_SdtTNUC019_Caditereciboelectronico_N, false);
            AddObjectProperty("CadIteMigradoInHouse_N", gxTv_SdtTNUC019_Caditemigradoinhouse_N, false);
            AddObjectProperty("CadIteNCM_N", gxTv_SdtTNUC019_Caditencm_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// The XML and SOAP element names match the JSON keys, but the string passed to SetDirty uses
      /// a different casing, for example CadIteNome against Caditenome. A member added here needs
      /// the same pattern in Copy, ToJSON and the declarations.
      /// </summary>
      [SoapElement(ElementName="CadIteNome" )]
      [XmlElement(ElementName="CadIteNome"  )]
      public string gxTpr_Caditenome
      {
         get {
            return gxTv_SdtTNUC019_Caditenome ;
         }
         set {
            gxTv_SdtTNUC019_Caditenome = value;
            // Every data-member setter stores first and then marks dirty, so the base class sees
            // the new value already in place.
            SetDirty("Caditenome");
         }
      }

      [SoapElement(ElementName="CadIteDescricao" )]
      [XmlElement(ElementName="CadIteDescricao"  )]
      public string gxTpr_Caditedescricao
      {
         get {
            return gxTv_SdtTNUC019_Caditedescricao ;
         }
         set {
            gxTv_SdtTNUC019_Caditedescricao = value;
            SetDirty("Caditedescricao");
         }
      }

      [SoapElement(ElementName="CadIteIndFaturacao" )]
      [XmlElement(ElementName="CadIteIndFaturacao"  )]
      public short gxTpr_Caditeindfaturacao
      {
         get {
            return gxTv_SdtTNUC019_Caditeindfaturacao ;
         }
         set {
            gxTv_SdtTNUC019_Caditeindfaturacao = value;
            SetDirty("Caditeindfaturacao");
         }
      }

      [SoapElement(ElementName="CadIteUniMedida" )]
      [XmlElement(ElementName="CadIteUniMedida"  )]
      public string gxTpr_Caditeunimedida
      {
         get {
            return gxTv_SdtTNUC019_Caditeunimedida ;
         }
         set {
            gxTv_SdtTNUC019_Caditeunimedida = value;
            SetDirty("Caditeunimedida");
         }
      }

      /// <summary>
      /// This is the first of four setters that reset their flag before storing. Assigning any
      /// value, even 0, false or an empty string, leaves the flag at 0.
      /// </summary>
      [SoapElement(ElementName="CadIteValUnitario" )]
      [XmlElement(ElementName="CadIteValUnitario"  )]
      public decimal gxTpr_Caditevalunitario
      {
         get {
            return gxTv_SdtTNUC019_Caditevalunitario ;
         }
         set {
            // Worked case: setting gxTpr_Caditevalunitario_N to 1 and then gxTpr_Caditevalunitario
            // to 0 leaves the flag at 0. To keep a flag at 1, set the flag after the value, never
            // before.
            gxTv_SdtTNUC019_Caditevalunitario_N = 0;
            gxTv_SdtTNUC019_Caditevalunitario = value;
            SetDirty("Caditevalunitario");
         }
      }

      [SoapElement(ElementName="CadIteReciboElectronico" )]
      [XmlElement(ElementName="CadIteReciboElectronico"  )]
      public bool gxTpr_Caditereciboelectronico
      {
         get {
            return gxTv_SdtTNUC019_Caditereciboelectronico ;
         }
         set {
            gxTv_SdtTNUC019_Caditereciboelectronico_N = 0;
            gxTv_SdtTNUC019_Caditereciboelectronico = value;
            SetDirty("Caditereciboelectronico");
         }
      }

      [SoapElement(ElementName="CadIteMigradoInHouse" )]
      [XmlElement(ElementName="CadIteMigradoInHouse"  )]
      public bool gxTpr_Caditemigradoinhouse
      {
         get {
            return gxTv_SdtTNUC019_Caditemigradoinhouse ;
         }
         set {
            gxTv_SdtTNUC019_Caditemigradoinhouse_N = 0;
            gxTv_SdtTNUC019_Caditemigradoinhouse = value;
            SetDirty("Caditemigradoinhouse");
         }
      }

      /// <summary>
      /// An empty string counts as a value here too: assigning "" resets
      /// gxTv_SdtTNUC019_Caditencm_N to 0 just like any other string.
      /// </summary>
      [SoapElement(ElementName="CadIteNCM" )]
      [XmlElement(ElementName="CadIteNCM"  )]
      public string gxTpr_Caditencm
      {
         get {
            return gxTv_SdtTNUC019_Caditencm ;
         }
         set {
            gxTv_SdtTNUC019_Caditencm_N = 0;
            gxTv_SdtTNUC019_Caditencm = value;
            SetDirty("Caditencm");
         }
      }

      [SoapElement(ElementName="CadIteAgeResponsavel" )]
      [XmlElement(ElementName="CadIteAgeResponsavel"  )]
      public string gxTpr_Caditeageresponsavel
      {
         get {
            return gxTv_SdtTNUC019_Caditeageresponsavel ;
         }
         set {
            gxTv_SdtTNUC019_Caditeageresponsavel = value;
            SetDirty("Caditeageresponsavel");
         }
      }

      [SoapElement(ElementName="CadIteQtdDecimais" )]
      [XmlElement(ElementName="CadIteQtdDecimais"  )]
      public short gxTpr_Caditeqtddecimais
      {
         get {
            return gxTv_SdtTNUC019_Caditeqtddecimais ;
         }
         set {
            gxTv_SdtTNUC019_Caditeqtddecimais = value;
            SetDirty("Caditeqtddecimais");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtTNUC019_Empruc ;
         }
         set {
            gxTv_SdtTNUC019_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public long gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtTNUC019_Caditecodigo ;
         }
         set {
            gxTv_SdtTNUC019_Caditecodigo = value;
            SetDirty("Caditecodigo");
         }
      }

      /// <summary>
      /// Mode has no SetDirty call, unlike the data members. Changing it is not reported to the
      /// base class, and JSON carries it only with includeState.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC019_Mode ;
         }
         set {
            gxTv_SdtTNUC019_Mode = value;
         }
      }

      /// <summary>
      /// This and the other _Z setters store without marking dirty and without touching any flag.
      /// Writing a _Z value changes nothing the base class tracks, and it leaves the matching data
      /// member as it was.
      /// </summary>
      [SoapElement(ElementName="CadIteNome_Z" )]
      [XmlElement(ElementName="CadIteNome_Z"  )]
      public string gxTpr_Caditenome_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditenome_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditenome_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteDescricao_Z" )]
      [XmlElement(ElementName="CadIteDescricao_Z"  )]
      public string gxTpr_Caditedescricao_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditedescricao_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditedescricao_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteIndFaturacao_Z" )]
      [XmlElement(ElementName="CadIteIndFaturacao_Z"  )]
      public short gxTpr_Caditeindfaturacao_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditeindfaturacao_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditeindfaturacao_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteUniMedida_Z" )]
      [XmlElement(ElementName="CadIteUniMedida_Z"  )]
      public string gxTpr_Caditeunimedida_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditeunimedida_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditeunimedida_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteValUnitario_Z" )]
      [XmlElement(ElementName="CadIteValUnitario_Z"  )]
      public decimal gxTpr_Caditevalunitario_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditevalunitario_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditevalunitario_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteReciboElectronico_Z" )]
      [XmlElement(ElementName="CadIteReciboElectronico_Z"  )]
      public bool gxTpr_Caditereciboelectronico_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditereciboelectronico_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditereciboelectronico_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteMigradoInHouse_Z" )]
      [XmlElement(ElementName="CadIteMigradoInHouse_Z"  )]
      public bool gxTpr_Caditemigradoinhouse_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditemigradoinhouse_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditemigradoinhouse_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteNCM_Z" )]
      [XmlElement(ElementName="CadIteNCM_Z"  )]
      public string gxTpr_Caditencm_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditencm_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditencm_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteAgeResponsavel_Z" )]
      [XmlElement(ElementName="CadIteAgeResponsavel_Z"  )]
      public string gxTpr_Caditeageresponsavel_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditeageresponsavel_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditeageresponsavel_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteQtdDecimais_Z" )]
      [XmlElement(ElementName="CadIteQtdDecimais_Z"  )]
      public short gxTpr_Caditeqtddecimais_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditeqtddecimais_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditeqtddecimais_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRuc_Z" )]
      [XmlElement(ElementName="EmpRuc_Z"  )]
      public string gxTpr_Empruc_Z
      {
         get {
            return gxTv_SdtTNUC019_Empruc_Z ;
         }
         set {
            gxTv_SdtTNUC019_Empruc_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteCodigo_Z" )]
      [XmlElement(ElementName="CadIteCodigo_Z"  )]
      public long gxTpr_Caditecodigo_Z
      {
         get {
            return gxTv_SdtTNUC019_Caditecodigo_Z ;
         }
         set {
            gxTv_SdtTNUC019_Caditecodigo_Z = value;
         }
      }

      /// <summary>
      /// The four flag setters report dirty under the member name plus _N, separately from the
      /// value's dirty name. XmlSerializer writes elements in declaration order, so these flag
      /// elements follow the value elements. Read back in that order, they restore flags the value
      /// setters reset a moment earlier.
      /// </summary>
      [SoapElement(ElementName="CadIteValUnitario_N" )]
      [XmlElement(ElementName="CadIteValUnitario_N"  )]
      public short gxTpr_Caditevalunitario_N
      {
         get {
            return gxTv_SdtTNUC019_Caditevalunitario_N ;
         }
         set {
            gxTv_SdtTNUC019_Caditevalunitario_N = value;
            SetDirty("Caditevalunitario_N");
         }
      }

      [SoapElement(ElementName="CadIteReciboElectronico_N" )]
      [XmlElement(ElementName="CadIteReciboElectronico_N"  )]
      public short gxTpr_Caditereciboelectronico_N
      {
         get {
            return gxTv_SdtTNUC019_Caditereciboelectronico_N ;
         }
         set {
            gxTv_SdtTNUC019_Caditereciboelectronico_N = value;
            SetDirty("Caditereciboelectronico_N");
         }
      }

      [SoapElement(ElementName="CadIteMigradoInHouse_N" )]
      [XmlElement(ElementName="CadIteMigradoInHouse_N"  )]
      public short gxTpr_Caditemigradoinhouse_N
      {
         get {
            return gxTv_SdtTNUC019_Caditemigradoinhouse_N ;
         }
         set {
            gxTv_SdtTNUC019_Caditemigradoinhouse_N = value;
            SetDirty("Caditemigradoinhouse_N");
         }
      }

      [SoapElement(ElementName="CadIteNCM_N" )]
      [XmlElement(ElementName="CadIteNCM_N"  )]
      public short gxTpr_Caditencm_N
      {
         get {
            return gxTv_SdtTNUC019_Caditencm_N ;
         }
         set {
            gxTv_SdtTNUC019_Caditencm_N = value;
            SetDirty("Caditencm_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Sets only the string fields, including Mode and the string _Z twins, to empty strings.
      /// Numeric and bool fields keep their language defaults of 0 and false, so after construction
      /// all four flags are 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC019_Caditenome = "";
         gxTv_SdtTNUC019_Caditedescricao = "";
         gxTv_SdtTNUC019_Caditeunimedida = "";
         gxTv_SdtTNUC019_Caditencm = "";
         gxTv_SdtTNUC019_Caditeageresponsavel = "";
         gxTv_SdtTNUC019_Empruc = "";
         gxTv_SdtTNUC019_Mode = "";
         gxTv_SdtTNUC019_Caditenome_Z = "";
         gxTv_SdtTNUC019_Caditedescricao_Z = "";
         gxTv_SdtTNUC019_Caditeunimedida_Z = "";
         gxTv_SdtTNUC019_Caditencm_Z = "";
         gxTv_SdtTNUC019_Caditeageresponsavel_Z = "";
         gxTv_SdtTNUC019_Empruc_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// These are the current values the public properties read and write. Only the four members
      /// declared decimal, bool, bool and string at the nullable positions have a matching flag
      /// field further down.
      /// </summary>
      protected string gxTv_SdtTNUC019_Caditenome ;
      protected string gxTv_SdtTNUC019_Caditedescricao ;
      protected short gxTv_SdtTNUC019_Caditeindfaturacao ;
      protected string gxTv_SdtTNUC019_Caditeunimedida ;
      protected decimal gxTv_SdtTNUC019_Caditevalunitario ;
      protected bool gxTv_SdtTNUC019_Caditereciboelectronico ;
      protected bool gxTv_SdtTNUC019_Caditemigradoinhouse ;
      protected string gxTv_SdtTNUC019_Caditencm ;
      protected string gxTv_SdtTNUC019_Caditeageresponsavel ;
      protected short gxTv_SdtTNUC019_Caditeqtddecimais ;
      protected string gxTv_SdtTNUC019_Empruc ;
      protected long gxTv_SdtTNUC019_Caditecodigo ;
      protected string gxTv_SdtTNUC019_Mode ;
      /// <summary>
      /// Each field here has the same type as the data member it twins, so Copy and ToJSON can pair
      /// them one to one. Nothing in this class writes them except their own setters and Copy.
      /// </summary>
      protected string gxTv_SdtTNUC019_Caditenome_Z ;
      protected string gxTv_SdtTNUC019_Caditedescricao_Z ;
      protected short gxTv_SdtTNUC019_Caditeindfaturacao_Z ;
      protected string gxTv_SdtTNUC019_Caditeunimedida_Z ;
      protected decimal gxTv_SdtTNUC019_Caditevalunitario_Z ;
      protected bool gxTv_SdtTNUC019_Caditereciboelectronico_Z ;
      protected bool gxTv_SdtTNUC019_Caditemigradoinhouse_Z ;
      protected string gxTv_SdtTNUC019_Caditencm_Z ;
      protected string gxTv_SdtTNUC019_Caditeageresponsavel_Z ;
      protected short gxTv_SdtTNUC019_Caditeqtddecimais_Z ;
      protected string gxTv_SdtTNUC019_Empruc_Z ;
      protected long gxTv_SdtTNUC019_Caditecodigo_Z ;
      /// <summary>
      /// These four shorts are written by their own setters, reset to 0 by the matching value
      /// setters, copied by Copy and emitted only in state JSON.
      /// </summary>
      protected short gxTv_SdtTNUC019_Caditevalunitario_N ;
      protected short gxTv_SdtTNUC019_Caditereciboelectronico_N ;
      protected short gxTv_SdtTNUC019_Caditemigradoinhouse_N ;
      protected short gxTv_SdtTNUC019_Caditencm_N ;
      #endregion
   }
}
