/*
 * Holds two text keys, EmpCK and EmpRuc, and a Guid, ReqIdInHouse, mapped to the element
 * SDTEntradaWebSincronizar.Encabezado. The setters store the value and call SetDirty with the
 * lower-case name. ToJSON and the XML serializer read through the getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaWebSincronizar.Encabezado")]
   [XmlType(TypeName="SDTEntradaWebSincronizar.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaWebSincronizar_Encabezado : GxUserType
   {
      public SdtSDTEntradaWebSincronizar_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empck = "";
         // Only the two strings are set here. The Guid is a struct field and cannot be null, so it
         // needs no assignment for ToJSON to read it.
         gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empruc = "";
      }

      /// <summary>
      /// Stores the context and calls initialize, which also assigns Guid.Empty to ReqIdInHouse
      /// explicitly.
      /// </summary>
      public SdtSDTEntradaWebSincronizar_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a shared static table created on the first call; a key that is not present returns
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all three members unconditionally, in the order EmpCK, EmpRuc, ReqIdInHouse.
      /// ReqIdInHouse therefore appears even when it was never set, holding Guid.Empty after the
      /// context constructor.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCK", gxTpr_Empck, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("ReqIdInHouse", gxTpr_Reqidinhouse, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCK" )]
      [XmlElement(ElementName="EmpCK"  )]
      public string gxTpr_Empck
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empck ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empck = value;
            SetDirty("Empck");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empruc ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// The only non-string member. As a Guid it is never null, so an id that was never set shows
      /// as Guid.Empty rather than as a missing value.
      /// </summary>
      [SoapElement(ElementName="ReqIdInHouse" )]
      [XmlElement(ElementName="ReqIdInHouse"  )]
      public Guid gxTpr_Reqidinhouse
      {
         get {
            return gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Reqidinhouse ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Reqidinhouse = value;
            SetDirty("Reqidinhouse");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all three members, using Guid.Empty for the identifier, and makes no SetDirty
      /// calls.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empck = "";
         gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empruc = "";
         gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Reqidinhouse = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empck ;
      protected string gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Empruc ;
      protected Guid gxTv_SdtSDTEntradaWebSincronizar_Encabezado_Reqidinhouse ;
      #endregion
   }
}
