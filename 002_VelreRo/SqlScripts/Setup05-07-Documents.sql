-- darbo dokumentai: WebFrmFlName - ~/Add/ formos vardas su parametrais (vwAllDocuments prideda docCode)

set identity_insert Documents on

insert into Documents (Id, DocGroupId, No, DocCode, Description, CntDescription, WebFrmFlName, IsExternal, HasRsrRmr)
values
	(1, 1, 1, N'1.1', N'Galimybės audituoti įvertinimas', N'Galimybės audituoti įvertinimas', N'PsbDoAdtEstimations.aspx', 0, 0),
	(2, 1, 2, N'1.2', N'Kliento verslo informacija', N'Kliento verslo informacija', N'CstBsnInfo.aspx', 0, 0),
	(3, 1, 3, N'1.3', N'Audito darbo planas', N'Audito darbo planas', N'WrkAdtPlan.aspx', 0, 0),
	(4, 1, 4, N'1.4', N'Vidaus audito planas', N'Vidaus audito planas', N'IntAdtPlan.aspx', 0, 0),
	(5, 1, 5, N'1.5', N'Darbo laiko planas', N'Darbo laiko planas', N'WrkTmPlan.aspx', 0, 0),
	(6, 1, 6, N'1.6', N'Memorandumas', N'Memorandumas', N'Memorandum.aspx', 0, 0),
	(7, 1, 7, N'1.7', N'Susirašinėjimas su klientu', N'Susirašinėjimas su klientu', N'F10_x.aspx?CnsDtTypeId=1', 0, 0),
	(8, 1, 8, N'1.8', N'Pasitarimai', N'Pasitarimai', N'F10_x.aspx?CnsDtTypeId=2', 0, 0),
	(9, 2, 1, N'2.1', N'Reikšmingumo lygio nustatymas', N'Reikšmingumo lygio nustatymas', N'SgnLvlEstablishments.aspx', 0, 0),
	(10, 2, 2, N'2.2', N'Iškraipymų grupių įvertinimas', N'Iškraipymų grupių įvertinimas', N'SgnDstEvaluations.aspx', 0, 0),
	(11, 2, 3, N'2.3', N'Iškraipymų grupių klausimai', N'Iškraipymų grupių klausimai', N'SgnDstEvlItems.aspx', 0, 0),
	(12, 2, 4, N'2.4', N'Audito rizikos skaičiavimas', N'Audito rizikos skaičiavimas', N'RskCalculations.aspx', 0, 0),
	(13, 2, 5, N'2.5', N'Pradiniai likučiai', N'Pradiniai likučiai', N'BlnOpening.aspx', 0, 0),
	(14, 2, 6, N'2.6', N'Finansinių ataskaitų analizė', N'Finansinių ataskaitų analizė', N'BlnPrfAnalysis.aspx', 0, 0),
	(15, 2, 7, N'2.7', N'Finansiniai rodikliai', N'Finansiniai rodikliai', N'FnlIndex.aspx', 0, 0),
	(16, 2, 8, N'2.8', N'Bendrojo pelno analizė', N'Bendrojo pelno analizė', N'CmnProfitAnalysis.aspx', 0, 0),
	(17, 2, 9, N'2.9', N'Prognozės ir faktiniai duomenys', N'Prognozės ir faktiniai duomenys', N'PrgRprCmpFctData.aspx', 0, 0),
	(18, 2, 10, N'2.10', N'Vidaus kontrolės klausimynas', N'Vidaus kontrolės klausimynas', N'Questionaries.aspx?DocumentId=18', 0, 0),
	(19, 31, 1, N'3.1.1', N'Ilgalaikio turto audito programa', N'Audito programa', N'AdtPrograms.aspx?AdtFieldId=1', 0, 0),
	(20, 31, 2, N'3.1.2', N'Ilgalaikio turto audito apibendrinimas', N'Audito srities apibendrinimas', N'FldAudit.aspx?AdtFieldId=1', 0, 1),
	(21, 31, 3, N'3.1.3', N'Ilgalaikio turto audito rezultatų suvestinė', N'Audito rezultatų suvestinė', N'AdtRslSummaries.aspx?AdtFieldId=1', 0, 0),
	(22, 31, 4, N'3.1.4', N'Ilgalaikio turto audito rezultatų apibendrinimas', N'Audito rezultatų apibendrinimas', N'AdtRslGeneralizations.aspx?AdtFieldId=1', 0, 0),
	(23, 32, 1, N'3.2.1', N'Pinigų audito programa', N'Audito programa', N'AdtPrograms.aspx?AdtFieldId=2', 0, 0),
	(24, 32, 2, N'3.2.2', N'Kasos patikrinimas', N'Kasos patikrinimas', N'CshAudit.aspx', 0, 0),
	(25, 32, 3, N'3.2.3', N'Socialinio draudimo įmokų apyvartos', N'Socialinio draudimo įmokų apyvartos', N'SclScrTurnovers.aspx', 0, 0),
	(26, 4, 1, N'4.1', N'Korespondencijų sąrašas ir sutikrinimai', N'Korespondencijų sąrašas ir sutikrinimai', N'CrrListAndCollations.aspx', 0, 0),
	(27, 4, 2, N'4.2', N'Finansinės ataskaitos', N'Finansinės ataskaitos', N'BlnPrfReport.aspx', 0, 0),
	(28, 4, 3, N'4.3', N'Išlygos ir pastabos', N'Išlygos ir pastabos', N'DocRsrRmrSummary.aspx', 0, 0),
	(29, 5, 1, N'5.1', N'Pakeitimų suvestinė', N'Pakeitimų suvestinė', N'LogSummary.aspx', 0, 0),
	(30, 5, 2, N'5.2', N'Komentarų suvestinė', N'Komentarų suvestinė', N'CommentsSummary.aspx', 0, 0),
	(31, 31, 5, N'3.1.5', N'Ilgalaikio turto sąskaitų apyvartos', N'Sąskaitų apyvartos', N'Turnovers.aspx?AdtFieldId=1', 0, 0),
	(32, 31, 6, N'3.1.6', N'Ilgalaikio turto analitiniai duomenys', N'Analitiniai duomenys', N'AnalyticalData.aspx?AdtFieldId=1', 0, 0),
	(33, 31, 7, N'3.1.7', N'Ilgalaikio turto atrankos paskaičiavimas', N'Atrankos paskaičiavimas', N'SlcCalculations.aspx?AdtFieldId=1', 0, 0),
	(34, 32, 4, N'3.2.4', N'Pinigų sąskaitų apyvartos', N'Sąskaitų apyvartos', N'Turnovers.aspx?AdtFieldId=2', 0, 0),
	(35, 32, 5, N'3.2.5', N'Pinigų analitiniai duomenys', N'Analitiniai duomenys', N'AnalyticalData.aspx?AdtFieldId=2', 0, 0),
	(36, 32, 3, N'3.2.3', N'Pinigų audito rezultatų apibendrinimas', N'Audito rezultatų apibendrinimas', N'AdtRslGeneralizations.aspx?AdtFieldId=2', 0, 0)

set identity_insert Documents off
