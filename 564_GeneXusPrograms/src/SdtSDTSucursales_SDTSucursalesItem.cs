/*
 * One list item carrying a single long EmpCodigo, written as the EmpCodigo element in XML and the
 * EmpCodigo key in JSON. The value starts at 0 under either constructor, because initialize sets
 * nothing and a long defaults to 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSucursalesItem")]
   [XmlType(TypeName="SDTSucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSucursales_SDTSucursalesItem : GxUserType
   {
      public SdtSDTSucursales_SDTSucursalesItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context constructor calls initialize, which is empty here, so both constructors give
      /// the same starting state.
      /// </summary>
      public SdtSDTSucursales_SDTSucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The static mapper is never filled in this class, so every lookup returns null.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // EmpCodigo is always emitted, including the default 0, so a JSON reader cannot tell an
         // unset code from a zero one.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTSucursales_SDTSucursalesItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTSucursales_SDTSucursalesItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTSucursales_SDTSucursalesItem_Empcodigo ;
      #endregion
   }
}
