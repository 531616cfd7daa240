/*
 * Declares an empty subclass of GXJWin: its one constructor hands the window handle and model
 * context straight to the base class, and it adds no state or behaviour of its own.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Windows;
namespace GeneXus.Programs {
  public class pupd091_wrapper : GXJWin
  {
     public pupd091_wrapper( int hnd ,
                             com.genexus.ModelContext jContext ) : base( hnd ,
                                                                         jContext)
     {
     }
  }
}
