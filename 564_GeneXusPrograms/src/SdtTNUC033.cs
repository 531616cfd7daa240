/*
 * Carries one record of transaction TNUC033 as a serializable object. The context constructor
 * binds a tnuc033_bc instance to it. Load passes a key to that transaction, and the properties
 * read and write the fields it fills. Each attribute has a current value and a _Z copy, and
 * CCEDescricao also has a _N flag. The attribute setters report each change through SetDirty,
 * while the Mode and _Z setters only store. ToJSON writes the two attributes and, when state is
 * asked for, Mode and the _Z and _N values as well.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC033: tnuc033_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC033")]
   [XmlType(TypeName="TNUC033" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC033 : GxSilentTrnSdt
   {
      /// <summary>
      /// Used by serializers. It only sets the string fields to empty text and attaches no
      /// transaction. This class calls setTransaction only from the context constructor, and Load
      /// reaches the transaction through getTransaction.
      /// </summary>
      public SdtTNUC033( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The fields are set first. The transaction is then created, initialized and registered with
      /// setTransaction before SetSDT points it back at this object, so once the constructor
      /// returns each side refers to the other.
      /// </summary>
      public SdtTNUC033( IGxContext context ) : base(context)
      {
         initialize();
         tnuc033_bc trn = new tnuc033_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      public void Load( long AV1463CCECodigo )
      {
         // The transaction is fetched on every call rather than kept in a field, so it is always
         // the one registered by the constructor.
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key is boxed as a long inside a one-element array, the shape LoadKey takes here for
         // a single-attribute key.
         obj.LoadKey(new Object[] {(long)AV1463CCECodigo});
         return  ;
      }

      #region Json
      public override void ToJSON( )
      {
         // Delegates with includeState true, so a plain ToJSON also writes Mode and the _Z and _N
         // values.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("CCEDescricao", gxTv_SdtTNUC033_Ccedescricao, false);
         AddObjectProperty("CCECodigo", gxTv_SdtTNUC033_Ccecodigo, false);
         // With includeState false only CCEDescricao and CCECodigo are written. With true, five
         // more entries follow.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC033_Mode, false);
            AddObjectProperty("CCEDescricao_Z", gxTv_SdtTNUC033_Ccedescricao_Z, false);
            AddObjectProperty("CCECodigo_Z", gxTv_SdtTNUC033_Ccecodigo_Z, false);
            AddObjectProperty("CCEDescricao_N", gxTv_SdtTNUC033_Ccedescricao_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="CCEDescricao" )]
      [XmlElement(ElementName="CCEDescricao"  )]
      public string gxTpr_Ccedescricao
      {
         get {
            return gxTv_SdtTNUC033_Ccedescricao ;
         }
         set {
            // Assigning a description resets the null flag to 0 before the value is stored, so a
            // value set here is never left marked as null.
            gxTv_SdtTNUC033_Ccedescricao_N = 0;
            gxTv_SdtTNUC033_Ccedescricao = value;
            SetDirty("Ccedescricao");
         }
      }

      [SoapElement(ElementName="CCECodigo" )]
      [XmlElement(ElementName="CCECodigo"  )]
      public long gxTpr_Ccecodigo
      {
         get {
            return gxTv_SdtTNUC033_Ccecodigo ;
         }
         set {
            gxTv_SdtTNUC033_Ccecodigo = value;
            SetDirty("Ccecodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC033_Mode ;
         }
         set {
            gxTv_SdtTNUC033_Mode = value;
         }
      }

      [SoapElement(ElementName="CCEDescricao_Z" )]
      [XmlElement(ElementName="CCEDescricao_Z"  )]
      public string gxTpr_Ccedescricao_Z
      {
         get {
            return gxTv_SdtTNUC033_Ccedescricao_Z ;
         }
         set {
            gxTv_SdtTNUC033_Ccedescricao_Z = value;
         }
      }

      [SoapElement(ElementName="CCECodigo_Z" )]
      [XmlElement(ElementName="CCECodigo_Z"  )]
      public long gxTpr_Ccecodigo_Z
      {
         get {
            return gxTv_SdtTNUC033_Ccecodigo_Z ;
         }
         set {
            gxTv_SdtTNUC033_Ccecodigo_Z = value;
         }
      }

      /// <summary>
      /// Unlike the _Z members, setting the flag directly is reported through SetDirty.
      /// </summary>
      [SoapElement(ElementName="CCEDescricao_N" )]
      [XmlElement(ElementName="CCEDescricao_N"  )]
      public short gxTpr_Ccedescricao_N
      {
         get {
            return gxTv_SdtTNUC033_Ccedescricao_N ;
         }
         set {
            gxTv_SdtTNUC033_Ccedescricao_N = value;
            SetDirty("Ccedescricao_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Only the strings need values here; the long and short fields already start at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC033_Ccedescricao = "";
         gxTv_SdtTNUC033_Mode = "";
         gxTv_SdtTNUC033_Ccedescricao_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected string gxTv_SdtTNUC033_Ccedescricao ;
      protected long gxTv_SdtTNUC033_Ccecodigo ;
      protected string gxTv_SdtTNUC033_Mode ;
      protected string gxTv_SdtTNUC033_Ccedescricao_Z ;
      protected long gxTv_SdtTNUC033_Ccecodigo_Z ;
      protected short gxTv_SdtTNUC033_Ccedescricao_N ;
      #endregion
   }
}
