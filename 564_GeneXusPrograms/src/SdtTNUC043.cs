/*
 * Carries one record of transaction TNUC043. The context constructor binds a tnuc043_bc instance,
 * Load hands it a short key, and the properties expose the two attributes with their _Z copies and
 * Mode. Neither attribute has a _N flag, so this object keeps no null state. The setters of
 * CotUIValor and CotUIAno call SetDirty, while the Mode and _Z setters only store.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC043: tnuc043_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC043")]
   [XmlType(TypeName="TNUC043" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC043 : GxSilentTrnSdt
   {
      /// <summary>
      /// Used by serializers; no transaction is attached, since setTransaction is called only from
      /// the context constructor.
      /// </summary>
      public SdtTNUC043( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Fields are initialized first. The transaction is then created, initialized and registered
      /// before SetSDT points it back at this object.
      /// </summary>
      public SdtTNUC043( IGxContext context ) : base(context)
      {
         initialize();
         tnuc043_bc trn = new tnuc043_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      public void Load( short AV1868CotUIAno )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key is boxed as a short, matching the declared type of CotUIAno, in a one-element
         // array.
         obj.LoadKey(new Object[] {(short)AV1868CotUIAno});
         return  ;
      }

      #region Json
      public override void ToJSON( )
      {
         // Delegates with includeState true, so Mode and both _Z values are written as well.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("CotUIValor", gxTv_SdtTNUC043_Cotuivalor, false);
         AddObjectProperty("CotUIAno", gxTv_SdtTNUC043_Cotuiano, false);
         // With includeState false only CotUIValor and CotUIAno are written.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC043_Mode, false);
            AddObjectProperty("CotUIValor_Z", gxTv_SdtTNUC043_Cotuivalor_Z, false);
            AddObjectProperty("CotUIAno_Z", gxTv_SdtTNUC043_Cotuiano_Z, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// CotUIValor is a decimal and starts at 0 under both constructors.
      /// </summary>
      [SoapElement(ElementName="CotUIValor" )]
      [XmlElement(ElementName="CotUIValor"  )]
      public decimal gxTpr_Cotuivalor
      {
         get {
            return gxTv_SdtTNUC043_Cotuivalor ;
         }
         set {
            gxTv_SdtTNUC043_Cotuivalor = value;
            SetDirty("Cotuivalor");
         }
      }

      [SoapElement(ElementName="CotUIAno" )]
      [XmlElement(ElementName="CotUIAno"  )]
      public short gxTpr_Cotuiano
      {
         get {
            return gxTv_SdtTNUC043_Cotuiano ;
         }
         set {
            gxTv_SdtTNUC043_Cotuiano = value;
            SetDirty("Cotuiano");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC043_Mode ;
         }
         set {
            gxTv_SdtTNUC043_Mode = value;
         }
      }

      [SoapElement(ElementName="CotUIValor_Z" )]
      [XmlElement(ElementName="CotUIValor_Z"  )]
      public decimal gxTpr_Cotuivalor_Z
      {
         get {
            return gxTv_SdtTNUC043_Cotuivalor_Z ;
         }
         set {
            gxTv_SdtTNUC043_Cotuivalor_Z = value;
         }
      }

      [SoapElement(ElementName="CotUIAno_Z" )]
      [XmlElement(ElementName="CotUIAno_Z"  )]
      public short gxTpr_Cotuiano_Z
      {
         get {
            return gxTv_SdtTNUC043_Cotuiano_Z ;
         }
         set {
            gxTv_SdtTNUC043_Cotuiano_Z = value;
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Only Mode needs a value: the decimal and short fields already start at 0, and there is no
      /// other string field.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC043_Mode = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected decimal gxTv_SdtTNUC043_Cotuivalor ;
      protected short gxTv_SdtTNUC043_Cotuiano ;
      protected string gxTv_SdtTNUC043_Mode ;
      protected decimal gxTv_SdtTNUC043_Cotuivalor_Z ;
      protected short gxTv_SdtTNUC043_Cotuiano_Z ;
      #endregion
   }
}
