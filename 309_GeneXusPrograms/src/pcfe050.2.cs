namespace GeneXus.Programs {
}
