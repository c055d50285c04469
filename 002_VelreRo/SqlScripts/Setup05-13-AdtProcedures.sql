set identity_insert AdtProcedures on

insert into AdtProcedures (Id, ParentId, No, [Group], Description, AdtFieldId, AssertionId, DocumentId)
values
	(1, null, 1, 1, N'Ilgalaikio turto patikrinimas', 1, null, null),
	(2, 1, 1, 0, N'Dalyvauti ilgalaikio turto inventorizacijoje', 1, 1, 19),
	(3, 1, 2, 0, N'Patikrinti nusidėvėjimo skaičiavimą', 1, 4, 19),
	(4, null, 1, 0, N'Patikrinti kasos likutį', 2, 1, 24)

set identity_insert AdtProcedures off
