set identity_insert IntCstData on

insert into IntCstData (Id, ParentId, No, [Group], Description, Memorandum)
values
	(1, null, 1, 1, N'Bendrieji duomenys', 0),
	(2, 1, 1, 0, N'Pavadinimas', 1),
	(3, 1, 2, 0, N'Įmonės kodas', 1),
	(4, 1, 3, 0, N'Buveinės adresas', 1),
	(5, null, 2, 1, N'Vadovybė', 0),
	(6, 5, 1, 0, N'Vadovas', 1),
	(7, 5, 2, 0, N'Vyriausiasis buhalteris', 1)

set identity_insert IntCstData off
