/*
 * Exposes one TNUC028 record keyed by the string IctClaVenta through gxTpr_ properties for XML,
 * SOAP and JSON. A context-built object is wired to its tnuc028_bc before use, and Load only
 * forwards a key to that transaction. Setters store a value and name it through SetDirty. The
 * three text attributes also clear their _N flag so that an assigned value counts as present.
 * ToJSON emits the five data values and, optionally, Mode with the _Z copies and _N flags that
 * exist.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC028: tnuc028_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC028")]
   [XmlType(TypeName="TNUC028" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC028 : GxSilentTrnSdt
   {
      public SdtTNUC028( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The order matters: members are reset, then the tnuc028_bc is created and initialized,
      /// registered with setTransaction, and finally bound to this object with SetSDT(this, 1).
      /// Load relies on getTransaction returning it, and only this constructor arranges that. The
      /// parameterless constructor only resets members.
      /// </summary>
      public SdtTNUC028( IGxContext context ) : base(context)
      {
         initialize();
         tnuc028_bc trn = new tnuc028_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Load itself assigns no member. It passes LoadKey a one-element object array holding the
      /// key, with the cast fixing the element type to string.
      /// </summary>
      public void Load( string AV1131IctClaVenta )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AV1131IctClaVenta});
         return  ;
      }

      #region Json
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Detalle and Glosa are always written but have no _Z copy. Only Descripcion, Usos and Venta
      /// carry _Z values, and only Descripcion, Detalle and Glosa carry _N flags, matching the
      /// fields declared below. Unlike SdtTNUC026_Empresas there is no Modified member.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("IctClaDescripcion", gxTv_SdtTNUC028_Ictcladescripcion, false);
         AddObjectProperty("IctClaDetalle", gxTv_SdtTNUC028_Ictcladetalle, false);
         AddObjectProperty("IctClaGlosa", gxTv_SdtTNUC028_Ictclaglosa, false);
         AddObjectProperty("IctClaUsos", gxTv_SdtTNUC028_Ictclausos, false);
         AddObjectProperty("IctClaVenta", gxTv_SdtTNUC028_Ictclaventa, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC028_Mode, false);
            AddObjectProperty("IctClaDescripcion_Z", gxTv_SdtTNUC028_Ictcladescripcion_Z, false);
            AddObjectProperty("IctClaUsos_Z", gxTv_SdtTNUC028_Ictclausos_Z, false);
            AddObjectProperty("IctClaVenta_Z", gxTv_SdtTNUC028_Ictclaventa_Z, false);
            AddObjectProperty("IctClaDescripcion_N", gxTv_SdtTNUC028_Ictcladescripcion_N, false);
            AddObjectProperty("IctClaDetalle_N", gxTv_SdtTNUC028_Ictcladetalle_N, false);
            AddObjectProperty("IctClaGlosa_N", gxTv_SdtTNUC028_Ictclaglosa_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="IctClaDescripcion" )]
      [XmlElement(ElementName="IctClaDescripcion"  )]
      public string gxTpr_Ictcladescripcion
      {
         get {
            return gxTv_SdtTNUC028_Ictcladescripcion ;
         }
         // All three text setters clear _N before storing, so even an empty string is recorded as
         // a present value.
         set {
            gxTv_SdtTNUC028_Ictcladescripcion_N = 0;
            gxTv_SdtTNUC028_Ictcladescripcion = value;
            SetDirty("Ictcladescripcion");
         }
      }

      [SoapElement(ElementName="IctClaDetalle" )]
      [XmlElement(ElementName="IctClaDetalle"  )]
      public string gxTpr_Ictcladetalle
      {
         get {
            return gxTv_SdtTNUC028_Ictcladetalle ;
         }
         set {
            gxTv_SdtTNUC028_Ictcladetalle_N = 0;
            gxTv_SdtTNUC028_Ictcladetalle = value;
            SetDirty("Ictcladetalle");
         }
      }

      [SoapElement(ElementName="IctClaGlosa" )]
      [XmlElement(ElementName="IctClaGlosa"  )]
      public string gxTpr_Ictclaglosa
      {
         get {
            return gxTv_SdtTNUC028_Ictclaglosa ;
         }
         set {
            gxTv_SdtTNUC028_Ictclaglosa_N = 0;
            gxTv_SdtTNUC028_Ictclaglosa = value;
            SetDirty("Ictclaglosa");
         }
      }

      [SoapElement(ElementName="IctClaUsos" )]
      [XmlElement(ElementName="IctClaUsos"  )]
      public long gxTpr_Ictclausos
      {
         get {
            return gxTv_SdtTNUC028_Ictclausos ;
         }
         // IctClaUsos and the key IctClaVenta have no _N flag. Their setters only store and mark
         // dirty, so neither can be set to null through this type.
         set {
            gxTv_SdtTNUC028_Ictclausos = value;
            SetDirty("Ictclausos");
         }
      }

      [SoapElement(ElementName="IctClaVenta" )]
      [XmlElement(ElementName="IctClaVenta"  )]
      public string gxTpr_Ictclaventa
      {
         get {
            return gxTv_SdtTNUC028_Ictclaventa ;
         }
         set {
            gxTv_SdtTNUC028_Ictclaventa = value;
            SetDirty("Ictclaventa");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC028_Mode ;
         }
         set {
            gxTv_SdtTNUC028_Mode = value;
         }
      }

      [SoapElement(ElementName="IctClaDescripcion_Z" )]
      [XmlElement(ElementName="IctClaDescripcion_Z"  )]
      public string gxTpr_Ictcladescripcion_Z
      {
         get {
            return gxTv_SdtTNUC028_Ictcladescripcion_Z ;
         }
         set {
            gxTv_SdtTNUC028_Ictcladescripcion_Z = value;
         }
      }

      [SoapElement(ElementName="IctClaUsos_Z" )]
      [XmlElement(ElementName="IctClaUsos_Z"  )]
      public long gxTpr_Ictclausos_Z
      {
         get {
            return gxTv_SdtTNUC028_Ictclausos_Z ;
         }
         set {
            gxTv_SdtTNUC028_Ictclausos_Z = value;
         }
      }

      [SoapElement(ElementName="IctClaVenta_Z" )]
      [XmlElement(ElementName="IctClaVenta_Z"  )]
      public string gxTpr_Ictclaventa_Z
      {
         get {
            return gxTv_SdtTNUC028_Ictclaventa_Z ;
         }
         set {
            gxTv_SdtTNUC028_Ictclaventa_Z = value;
         }
      }

      [SoapElement(ElementName="IctClaDescripcion_N" )]
      [XmlElement(ElementName="IctClaDescripcion_N"  )]
      public short gxTpr_Ictcladescripcion_N
      {
         get {
            return gxTv_SdtTNUC028_Ictcladescripcion_N ;
         }
         // Setting a null flag marks only its _N name dirty; the text it belongs to is left as
         // stored.
         set {
            gxTv_SdtTNUC028_Ictcladescripcion_N = value;
            SetDirty("Ictcladescripcion_N");
         }
      }

      [SoapElement(ElementName="IctClaDetalle_N" )]
      [XmlElement(ElementName="IctClaDetalle_N"  )]
      public short gxTpr_Ictcladetalle_N
      {
         get {
            return gxTv_SdtTNUC028_Ictcladetalle_N ;
         }
         set {
            gxTv_SdtTNUC028_Ictcladetalle_N = value;
            SetDirty("Ictcladetalle_N");
         }
      }

      [SoapElement(ElementName="IctClaGlosa_N" )]
      [XmlElement(ElementName="IctClaGlosa_N"  )]
      public short gxTpr_Ictclaglosa_N
      {
         get {
            return gxTv_SdtTNUC028_Ictclaglosa_N ;
         }
         set {
            gxTv_SdtTNUC028_Ictclaglosa_N = value;
            SetDirty("Ictclaglosa_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Strings start empty rather than null. IctClaUsos, its _Z copy and the three _N flags start
      /// at 0, the same value the setters use for a present value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC028_Ictcladescripcion = "";
         gxTv_SdtTNUC028_Ictcladetalle = "";
         gxTv_SdtTNUC028_Ictclaglosa = "";
         gxTv_SdtTNUC028_Ictclaventa = "";
         gxTv_SdtTNUC028_Mode = "";
         gxTv_SdtTNUC028_Ictcladescripcion_Z = "";
         gxTv_SdtTNUC028_Ictclaventa_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected string gxTv_SdtTNUC028_Ictcladescripcion ;
      protected string gxTv_SdtTNUC028_Ictcladetalle ;
      protected string gxTv_SdtTNUC028_Ictclaglosa ;
      protected long gxTv_SdtTNUC028_Ictclausos ;
      protected string gxTv_SdtTNUC028_Ictclaventa ;
      protected string gxTv_SdtTNUC028_Mode ;
      protected string gxTv_SdtTNUC028_Ictcladescripcion_Z ;
      protected long gxTv_SdtTNUC028_Ictclausos_Z ;
      protected string gxTv_SdtTNUC028_Ictclaventa_Z ;
      protected short gxTv_SdtTNUC028_Ictcladescripcion_N ;
      protected short gxTv_SdtTNUC028_Ictcladetalle_N ;
      protected short gxTv_SdtTNUC028_Ictclaglosa_N ;
      #endregion
   }
}
