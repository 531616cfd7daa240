/*
 * Cleans a text by replacing selected groups of characters with one caller-chosen substitute
 * string and then trimming the result. execute stores the input and the flags in AV fields, calls
 * initialize, then executePrivate, which copies the input into a working string, applies each
 * enabled group of replacements in a fixed order, trims and calls cleanup. The result is read back
 * from AV14textoFormatado. executeUdp wraps execute as a function, and executeSubmit queues the
 * same work on a thread-pool thread in a second instance. Each group has its own flag, and every
 * later group also sees the substitutes that earlier groups inserted.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
  public class pnuc399 : GXProcedure
  {
    private bool AV9isTirarEnter;
    private bool AV8isTirarAspasSimples;
    private bool AV16isTirarAspasDuplas;
    private bool AV12isTirarTab;
    private bool AV11isTirarNonPritables;
    private bool AV10isTirarExtended;
    private string AV13textoEntrada;
    /// <summary>
    /// One substitute shared by every enabled group; it can be longer than one character, so the
    /// text can grow or shrink.
    /// </summary>
    private string AV17caracterSubstituto;
    private string AV14textoFormatado;
    private string AV15textoFormatar;
    /// <summary>
    /// Out target used by executeUdp when it calls execute; the same text is then returned from
    /// AV14textoFormatado.
    /// </summary>
    private string aP8_textoFormatado;

    /// <summary>
    /// Standalone use: owns a fresh context and sets IsMain, so cleanup closes that context's
    /// connections.
    /// </summary>
    public pnuc399()
    {
      this.context = new GxContext();
      DataStoreUtil.LoadDataStores(this.context);
      this.IsMain = true;
      this.context.SetDefaultTheme("Blank");
    }

    /// <summary>
    /// Nested use: shares the caller's context, and cleanup leaves its connections open.
    /// </summary>
    public pnuc399(IGxContext context)
    {
      this.context = context;
      this.IsMain = false;
    }

    public void release()
    {
    }

    /// <summary>
    /// Synchronous entry. The inputs are stored before initialize, which resets only the working
    /// string and the error code, so the inputs survive it.
    /// </summary>
    public void execute(
      string aP0_textoEntrada,
      bool aP1_isTirarEnter,
      bool aP2_isTirarAspasSimples,
      bool aP3_isTirarAspasDuplas,
      bool aP4_isTirarTab,
      bool aP5_isTirarNonPritables,
      bool aP6_isTirarExtended,
      string aP7_caracterSubstituto,
      out string aP8_textoFormatado)
    {
      this.AV13textoEntrada = aP0_textoEntrada;
      this.AV9isTirarEnter = aP1_isTirarEnter;
      this.AV8isTirarAspasSimples = aP2_isTirarAspasSimples;
      this.AV16isTirarAspasDuplas = aP3_isTirarAspasDuplas;
      this.AV12isTirarTab = aP4_isTirarTab;
      this.AV11isTirarNonPritables = aP5_isTirarNonPritables;
      this.AV10isTirarExtended = aP6_isTirarExtended;
      this.AV17caracterSubstituto = aP7_caracterSubstituto;
      this.AV14textoFormatado = "";
      this.initialize();
      this.executePrivate();
      aP8_textoFormatado = this.AV14textoFormatado;
    }

    /// <summary>
    /// Function form of execute: returns the same cleaned text that execute writes to its out
    /// parameter.
    /// </summary>
    public string executeUdp(
      string aP0_textoEntrada,
      bool aP1_isTirarEnter,
      bool aP2_isTirarAspasSimples,
      bool aP3_isTirarAspasDuplas,
      bool aP4_isTirarTab,
      bool aP5_isTirarNonPritables,
      bool aP6_isTirarExtended,
      string aP7_caracterSubstituto)
    {
      this.execute(aP0_textoEntrada, aP1_isTirarEnter, aP2_isTirarAspasSimples, aP3_isTirarAspasDuplas, aP4_isTirarTab, aP5_isTirarNonPritables, aP6_isTirarExtended, aP7_caracterSubstituto, out aP8_textoFormatado);
      return this.AV14textoFormatado;
    }

    /// <summary>
    /// Sets the second instance's fields directly rather than calling execute, which would run the
    /// work at once on this thread. The queued instance has its own context, seeded from this one
    /// by SetSubmitInitialConfig.
    /// </summary>
    public void executeSubmit(
      string aP0_textoEntrada,
      bool aP1_isTirarEnter,
      bool aP2_isTirarAspasSimples,
      bool aP3_isTirarAspasDuplas,
      bool aP4_isTirarTab,
      bool aP5_isTirarNonPritables,
      bool aP6_isTirarExtended,
      string aP7_caracterSubstituto,
      out string aP8_textoFormatado)
    {
      pnuc399 pnuc399 = new pnuc399();
      pnuc399.AV13textoEntrada = aP0_textoEntrada;
      pnuc399.AV9isTirarEnter = aP1_isTirarEnter;
      pnuc399.AV8isTirarAspasSimples = aP2_isTirarAspasSimples;
      pnuc399.AV16isTirarAspasDuplas = aP3_isTirarAspasDuplas;
      pnuc399.AV12isTirarTab = aP4_isTirarTab;
      pnuc399.AV11isTirarNonPritables = aP5_isTirarNonPritables;
      pnuc399.AV10isTirarExtended = aP6_isTirarExtended;
      pnuc399.AV17caracterSubstituto = aP7_caracterSubstituto;
      pnuc399.AV14textoFormatado = "";
      pnuc399.context.SetSubmitInitialConfig(this.context);
      pnuc399.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(this.executePrivateCatch)), (object) pnuc399);
      aP8_textoFormatado = this.AV14textoFormatado;
    }

    /// <summary>
    /// Logs any failure under a fixed prefix, then rethrows with a bare throw so the stack trace is
    /// kept.
    /// </summary>
    private void executePrivateCatch(object stateInfo)
    {
      try
      {
        ((pnuc399) stateInfo).executePrivate();
      }
      catch (Exception ex)
      {
        GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
        throw;
      }
    }

    private void executePrivate()
    {
      // Works on a copy, so AV13textoEntrada keeps the original input.
      this.AV15textoFormatar = this.AV13textoEntrada;
      if (this.AV9isTirarEnter)
      {
        // CRLF is replaced first so that a Windows line break becomes one substitute, not two.
        // With a space as substitute, a CRLF b becomes a b with one space, while replacing CR and
        // LF separately would leave two spaces.
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\r\\n", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\r", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\n", this.AV17caracterSubstituto);
        // Also treats HTML line-break tags as breaks: the pattern allows one optional whitespace
        // and an optional slash, so <br>, <br/>, <br /> and <br > all match.
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "<br\\s?\\/?>", this.AV17caracterSubstituto);
      }
      // The two quote groups use literal replacement rather than regex and match only the straight
      // ' and " characters.
      if (this.AV8isTirarAspasSimples)
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "'", this.AV17caracterSubstituto);
      if (this.AV16isTirarAspasDuplas)
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "\"", this.AV17caracterSubstituto);
      if (this.AV12isTirarTab)
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\t", this.AV17caracterSubstituto);
      if (this.AV11isTirarNonPritables)
      {
        // In a .NET pattern \' matches a plain apostrophe, so this group also replaces apostrophes
        // when isTirarAspasSimples is off; the next pattern matches two apostrophes in a row.
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\'", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\''", this.AV17caracterSubstituto);
        // Matches a single backslash; \a is the bell, \e is escape and \v is vertical tab.
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\\\", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\a", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\e", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\v", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\cA", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\cZ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\x01", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\x1A", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\cM", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\x0D", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\u000D", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\c@", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\c_", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\xA9", this.AV17caracterSubstituto);
        this.AV15textoFormatar = GxRegex.Replace(this.AV15textoFormatar, "\\x09", this.AV17caracterSubstituto);
      }
      // Literal replacement of a fixed list of symbols, typographic quotes, dashes and some
      // accented or non-English letters. Only the listed forms are hit: À, Ã, Õ, Ç and Ì are
      // replaced, but their lowercase forms are kept, as are letters such as é.
      if (this.AV10isTirarExtended)
      {
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "å", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Å", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "æ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Æ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "ø", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "£", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Ø", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "×", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "ƒ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "®", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "¬", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "½", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "¼", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "¡", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "«", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "»", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "À", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Ã", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Õ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Œ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "©", this.AV17caracterSubstituto);
        // Curly quotes are caught only here; the quote flags above match only the straight forms.
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "“", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "‘", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "”", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "’", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "¢", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "¥", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "–", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "…", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Š", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "—", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "‹", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Ç", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "œ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Ð", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "†", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "‡", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Ì", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "™", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "ß", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "µ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "þ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "Þ", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "¯", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "´", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "¶", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "§", this.AV17caracterSubstituto);
        this.AV15textoFormatar = StringUtil.StringReplace(this.AV15textoFormatar, "‰", this.AV17caracterSubstituto);
      }
      this.AV14textoFormatado = this.AV15textoFormatar;
      // Trim runs after all replacements, so blank substitutes that end up at either end are
      // dropped. With a space as substitute and isTirarEnter on, abc followed by CRLF becomes abc.
      this.AV14textoFormatado = StringUtil.Trim(this.AV14textoFormatado);
      // cleanup runs inside the work itself, and execute copies AV14textoFormatado to its out
      // parameter only after this returns.
      this.cleanup();
    }

    /// <summary>
    /// Closes cursors (empty here), closes connections only for an instance that owns its context,
    /// then calls exitApplication.
    /// </summary>
    public override void cleanup()
    {
      this.CloseOpenCursors();
      if (this.IsMain)
        this.context.CloseConnections();
      this.exitApplication();
    }

    protected void CloseOpenCursors()
    {
    }

    /// <summary>
    /// Resets only the working string and the context error code; the inputs set before this call
    /// are kept.
    /// </summary>
    public override void initialize()
    {
      this.AV15textoFormatar = "";
      this.context.Gx_err = (short) 0;
    }
  }
}
