set identity_insert AdtFields on

insert into AdtFields (Id, No, Description, GntNo, GntDescription, DocGroupId, HasSmr, HasTrn, HasAnlDt, HasSlcClc, IsRsl, RslSummary,
	AdtPrgDocumentId, AdtPrgSmrDocumentId, AdtRslGnrDocumentId, AcnTrnDocumentId, AcnAnlDtDocumentId, AcnSlcClcDocumentId)
values
	(1, 1, N'Ilgalaikis turtas', 1, N'Ilgalaikis turtas', 31, 1, 1, 1, 1, 1, 1, 19, 20, 22, 31, 32, 33),
	(2, 2, N'Pinigai', 2, N'Pinigai', 32, 1, 1, 1, 0, 1, 1, 23, null, 36, 34, 35, null)

set identity_insert AdtFields off
