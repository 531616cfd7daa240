/*
 * Holds a serializable record of one short and two long values. Properties store into protected
 * fields and pass the field name to SetDirty when set, and ToJSON emits the three values as keys.
 * No field needs setup, so both constructors leave everything at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSolucionesProcessos")]
   [XmlType(TypeName="SDTSolucionesProcessos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolucionesProcessos : GxUserType
   {
      public SdtSDTSolucionesProcessos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// context is stored and then initialize runs, but initialize changes nothing because all
      /// three numeric fields already default to zero.
      /// </summary>
      public SdtSDTSolucionesProcessos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table starts empty and is never filled here, so every lookup returns null and a
      /// null key throws.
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
      /// Each key is always written, so an unset value appears as 0 rather than being left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SolProcesso", gxTpr_Solprocesso, false);
         AddObjectProperty("SolProSequencial", gxTpr_Solprosequencial, false);
         AddObjectProperty("SolSequencial", gxTpr_Solsequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SolProcesso" )]
      [XmlElement(ElementName="SolProcesso"  )]
      public short gxTpr_Solprocesso
      {
         get {
            return gxTv_SdtSDTSolucionesProcessos_Solprocesso ;
         }
         set {
            gxTv_SdtSDTSolucionesProcessos_Solprocesso = value;
            SetDirty("Solprocesso");
         }
      }

      /// <summary>
      /// SolProSequencial and SolSequencial are long, while SolProcesso is a short, so only
      /// SolProcesso is limited to -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="SolProSequencial" )]
      [XmlElement(ElementName="SolProSequencial"  )]
      public long gxTpr_Solprosequencial
      {
         get {
            return gxTv_SdtSDTSolucionesProcessos_Solprosequencial ;
         }
         set {
            gxTv_SdtSDTSolucionesProcessos_Solprosequencial = value;
            SetDirty("Solprosequencial");
         }
      }

      [SoapElement(ElementName="SolSequencial" )]
      [XmlElement(ElementName="SolSequencial"  )]
      public long gxTpr_Solsequencial
      {
         get {
            return gxTv_SdtSDTSolucionesProcessos_Solsequencial ;
         }
         set {
            gxTv_SdtSDTSolucionesProcessos_Solsequencial = value;
            SetDirty("Solsequencial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// initialize is empty, so calling it on a used object does not reset any value.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTSolucionesProcessos_Solprocesso ;
      protected long gxTv_SdtSDTSolucionesProcessos_Solprosequencial ;
      protected long gxTv_SdtSDTSolucionesProcessos_Solsequencial ;
      #endregion
   }
}
