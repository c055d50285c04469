namespace Torbeto.Add {

    public partial class Add_CommentsSummary : Master.MasterPage {
	}
}
