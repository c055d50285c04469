/// <summary>
/// The EvlType column of the SgnDstEvlItems list query: 0 marks a row of SgnDstEvaluations (a
/// misstatement group), the question rows of SgnDstEvlItems carry 1.
/// </summary>
public enum EvaluationItemType
{
    SgnDstEvaluation = 0
}
