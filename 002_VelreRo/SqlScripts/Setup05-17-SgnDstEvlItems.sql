set identity_insert SgnDstEvlItems on

insert into SgnDstEvlItems (Id, ParentId, SgnDstEvaluationId, No, [Group], Description)
values
	(1, null, 2, 1, 0, N'Ar pardavimai registruojami laiku?'),
	(2, null, 3, 1, 0, N'Ar gautinos sumos sutikrinamos su pirkėjais?')

set identity_insert SgnDstEvlItems off
