/*
 * Holds two short values, TentativasMin and TentativasMax, as a structured type that can be
 * written as XML, SOAP or JSON under those exact names. Each value is set through a gxTpr_
 * property, whose setter stores it in a protected backing field and then calls SetDirty. ToJSON
 * reads the same properties, so JSON output shows the last assigned values. Both fields are 0
 * until they are set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Presentation;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils ;
using System.Xml;
using System.ServiceModel;
namespace GeneXus.Programs.funcionalidades
{
   [XmlRoot(ElementName = "SDTParametrosBloquearUsuario")]
   [XmlType(TypeName =  "SDTParametrosBloquearUsuario" , Namespace = "" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSDTParametrosBloquearUsuario : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a parameterless constructor; this one leaves the context unset and
      /// both fields at 0.
      /// </summary>
      public SdtSDTParametrosBloquearUsuario( )
      {
      }

      public SdtSDTParametrosBloquearUsuario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so all instances share it. Nothing in this class adds entries to it, so JsonMap
      /// returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is never read. Both keys are written whatever its value, TentativasMin first.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("TentativasMin", gxTpr_Tentativasmin, false);
         AddObjectProperty("TentativasMax", gxTpr_Tentativasmax, false);

         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "TentativasMin" )]
      [XmlElement(ElementName = "TentativasMin"   )]
      public short gxTpr_Tentativasmin
      {
         get {
            return gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmin ;
         }

         // The value is stored before SetDirty runs, so the mark always follows an assignment,
         // even one that repeats the current value.
         set {
            gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmin = value;
            SetDirty("Tentativasmin");
         }
      }

      [SoapElement(ElementName = "TentativasMax" )]
      [XmlElement(ElementName = "TentativasMax"   )]
      public short gxTpr_Tentativasmax
      {
         get {
            return gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmax ;
         }

         set {
            gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmax = value;
            SetDirty("Tentativasmax");
         }
      }

      #endregion

      /// <summary>
      /// Does nothing, and only the context constructor calls it, so any setup added here would not
      /// run for objects built with the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Private Variables

      protected short gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmin ;
      protected short gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmax ;

      #endregion
   }
}
