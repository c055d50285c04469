insert into AdtFldAssertions (AdtFieldId, AssertionId)
values
	(1, 1),
	(1, 2),
	(1, 4),
	(2, 1),
	(2, 2)
