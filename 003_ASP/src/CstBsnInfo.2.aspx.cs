using LantaVio;

public partial class CstBsnInfo : AddPage
{
}
