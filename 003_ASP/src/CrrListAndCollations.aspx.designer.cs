public partial class CrrListAndCollations
{
}
