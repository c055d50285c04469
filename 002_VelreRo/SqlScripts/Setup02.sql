alter table DocGroups add constraint FK_DocGroups_DocGroups foreign key (ParentId) references DocGroups (Id)
go

alter table Documents add constraint FK_Documents_DocGroups foreign key (DocGroupId) references DocGroups (Id)
go

alter table CnsDtLines add constraint FK_CnsDtLines_CnsDtTypes foreign key (CnsDtTypeId) references CnsDtTypes (Id)
go

alter table AdtPrgSummary add constraint FK_AdtPrgSummary_AdtFields foreign key (AdtFieldId) references AdtFields (Id)
go

alter table AdtPrgSummary add constraint FK_AdtPrgSummary_AdtPrgSmmTypes foreign key (AdtPrgSmmTypeId) references AdtPrgSmmTypes (Id)
go

alter table AdtFldAssertions add constraint FK_AdtFldAssertions_AdtFields foreign key (AdtFieldId) references AdtFields (Id)
go

alter table AdtFldAssertions add constraint FK_AdtFldAssertions_Assertions foreign key (AssertionId) references Assertions (Id)
go

alter table AdtProcedures add constraint FK_AdtProcedures_AdtProcedures foreign key (ParentId) references AdtProcedures (Id)
go

alter table AdtProcedures add constraint FK_AdtProcedures_AdtFields foreign key (AdtFieldId) references AdtFields (Id)
go

alter table AdtProcedures add constraint FK_AdtProcedures_Assertions foreign key (AssertionId) references Assertions (Id)
go

alter table Questionaries add constraint FK_Questionaries_Questionaries foreign key (ParentId) references Questionaries (Id)
go

alter table Questionaries add constraint FK_Questionaries_Documents foreign key (DocumentId) references Documents (Id)
go

alter table QstDocGroups add constraint FK_QstDocGroups_QstDocGroups foreign key (ParentId) references QstDocGroups (Id)
go

alter table QstDocuments add constraint FK_QstDocuments_QstDocGroups foreign key (QstDocGroupId) references QstDocGroups (Id)
go

alter table IntCstData add constraint FK_IntCstData_IntCstData foreign key (ParentId) references IntCstData (Id)
go

alter table CstBsnInfo add constraint FK_CstBsnInfo_CstBsnInfo foreign key (ParentId) references CstBsnInfo (Id)
go

alter table PsbDoAdtEstimations add constraint FK_PsbDoAdtEstimations_PsbDoAdtEstimations foreign key (ParentId) references PsbDoAdtEstimations (Id)
go

alter table SgnDstEvaluations add constraint FK_SgnDstEvaluations_SgnDstEvaluations foreign key (ParentId) references SgnDstEvaluations (Id)
go

alter table SgnDstEvlItems add constraint FK_SgnDstEvlItems_SgnDstEvlItems foreign key (ParentId) references SgnDstEvlItems (Id)
go

alter table SgnDstEvlItems add constraint FK_SgnDstEvlItems_SgnDstEvaluations foreign key (SgnDstEvaluationId) references SgnDstEvaluations (Id)
go

alter table BlnProfit add constraint FK_BlnProfit_BlnProfit foreign key (ParentId) references BlnProfit (Id)
go

alter table Accounts add constraint FK_Accounts_Accounts foreign key (ParentId) references Accounts (Id)
go

alter table AccMonthTrnDC add constraint FK_AccMonthTrnDC_Accounts foreign key (AccountId) references Accounts (Id)
go

alter table AccMonthTrnDC add constraint UK_AccMonthTrnDC unique (AccountId, MonthId)
go

alter table AccAnlData add constraint FK_AccAnlData_Accounts foreign key (AccountId) references Accounts (Id)
go

-- vartotojų rolės (Users.Role); Setup04 kuria to paties numerio duomenų bazės roles RoleN

create view vwRoles
as
select 1 Id, N'Vyr. auditorius' Name, 1 Sort
union all
select 2, N'Auditorius', 2
union all
select 3, N'Auditoriaus asistentas', 3
union all
select 0, N'Stebėtojas', 4
union all
select 5, N'Su byla nebedirba', 5
go

-- dokumentų grupių ir dokumentų medis: DocCode = grupių numeriai ir dokumento numeris per tašką,
-- Sort = tie patys numeriai, papildyti nuliais iki trijų skaitmenų; grupių eilutėse Id = 0, [Group] = 1

create view vwAllDocuments
as
with DocGroupsTree (Id, ParentId, RecursiveNo, Sort) as
(
	select Id, ParentId, convert(varchar (max), No),
		convert(varchar (max), replicate('0', 3 - len(convert(varchar (max), No))) + convert(varchar (max), No))
	from DocGroups
	where ParentId is null

	union all

	select T1.Id, T1.ParentId, convert(varchar (max), T2.RecursiveNo + '.' + convert(varchar (max), T1.No)),
		convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No))
	from DocGroups T1
		join DocGroupsTree T2 on T2.Id = T1.ParentId
)
select 0 Id, T1.Id DocGroupId, T1.RecursiveNo DocCode, T2.Description, T2.Description CntDescription, convert(bit, 0) IsExternal,
	convert(nvarchar (max), null) WebFrmFlName, convert(bit, 0) HasRsrRmr, convert(nvarchar (max), null) RsrRmrAdtConclusion,
	convert(nvarchar (max), null) RsrRmrAdtReport, convert(nvarchar (max), null) RsrRmrLtrDirection, convert(nvarchar (max), null) Comment,
	convert(nvarchar (max), null) Conclusion, T1.Sort, convert(bit, 1) [Group]
from DocGroupsTree T1
	join DocGroups T2 on T2.Id = T1.Id

union all

select T1.Id, T1.DocGroupId, T2.RecursiveNo + '.' + convert(varchar (max), T1.No), T1.Description, T1.CntDescription, T1.IsExternal,
	case
		when patindex('%?%', T1.WebFrmFlName) > 0 then T1.WebFrmFlName + '&docCode=' + T2.RecursiveNo + '.' + convert(varchar (max), T1.No)
		else T1.WebFrmFlName + '?docCode=' + T2.RecursiveNo + '.' + convert(varchar (max), T1.No)
	end,
	T1.HasRsrRmr, T1.RsrRmrAdtConclusion, T1.RsrRmrAdtReport, T1.RsrRmrLtrDirection, T1.Comment, T1.Conclusion,
	T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No), convert(bit, 0)
from Documents T1
	join DocGroupsTree T2 on T2.Id = T1.DocGroupId
go

-- vartotojui prieinami dokumentai: visi dokumentai, jei vartotojo rolė nėra 5

create view vwAvlUsrDocuments
as
select T1.Id DocumentId
from Documents T1
where exists (select * from Users where Id = suser_sname() and Role <> 5)
	or suser_sname() = 'sa'
go

create view vwAllQstDocuments
as
with QstDocGroupsTree (Id, ParentId, RecursiveNo, Sort) as
(
	select Id, ParentId, convert(varchar (max), No),
		convert(varchar (max), replicate('0', 3 - len(convert(varchar (max), No))) + convert(varchar (max), No))
	from QstDocGroups
	where ParentId is null

	union all

	select T1.Id, T1.ParentId, convert(varchar (max), T2.RecursiveNo + '.' + convert(varchar (max), T1.No)),
		convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No))
	from QstDocGroups T1
		join QstDocGroupsTree T2 on T2.Id = T1.ParentId
)
select T1.Id, T1.ParentId, T1.RecursiveNo DocCode, T2.Description, T1.Sort, convert(bit, 1) [Group]
from QstDocGroupsTree T1
	join QstDocGroups T2 on T2.Id = T1.Id

union all

select T1.Id, T1.QstDocGroupId, T2.RecursiveNo + '.' + convert(varchar (max), T1.No), T1.Description,
	T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No), convert(bit, 0)
from QstDocuments T1
	join QstDocGroupsTree T2 on T2.Id = T1.QstDocGroupId
go

-- sąskaitų medis: FllCode = tėvų kodai ir sąskaitos kodas per tašką

create view vwAccountsTree
as
with FullCode (Id, FllCode) as
(
	select Id, convert(varchar (max), Code)
	from Accounts
	where ParentId is null

	union all

	select T1.Id, convert(varchar (max), T2.FllCode + '.' + T1.Code)
	from Accounts T1
		join FullCode T2 on T2.Id = T1.ParentId
)
select T1.Id, T1.ParentId, T1.Code, T2.FllCode, T1.No, T1.Name, T1.Accumulative
from Accounts T1
	join FullCode T2 on T2.Id = T1.Id
go

-- balanso ir pelno eilučių medis: FllCode ir Sort sudaromi kaip AccountsEdit SQLBlnProfit

create view vwAllBlnProfit
as
with BlnProfitTmp (Id, FllCode, Sort, SortTmp) as
(
	select Id, convert(varchar (100), Code),
		case SortType
			when 0 then convert(varchar (100), convert(varchar (100), Type) + '$' + convert(varchar (100), 1000 + No * 10))
			else convert(varchar (100), convert(varchar (100), Type) + '$' + convert(varchar (100), 1001 + No * 10))
		end,
		convert(varchar (100), convert(varchar (100), Type) + '$' + convert(varchar (100), 1000 + No * 10))
	from BlnProfit
	where ParentId is null

	union all

	select T1.Id,
		case T1.CodeType
			when 0 then convert(varchar (100), T2.FllCode + '.' + T1.Code)
			else convert(varchar (100), T1.Code)
		end,
		case T1.SortType
			when 0 then convert(varchar (100), T2.SortTmp + '$' + convert(varchar (100), 1000 + T1.No * 10))
			else convert(varchar (100), T2.SortTmp + '$' + convert(varchar (100), 1001 + T1.No * 10))
		end,
		convert(varchar (100), T2.SortTmp + '$' + convert(varchar (100), 1000 + T1.No * 10))
	from BlnProfit T1
		join BlnProfitTmp T2 on T2.Id = T1.ParentId
)
select T1.Id, T1.ParentId, T1.Code, T2.FllCode, T1.No, T1.Name, T1.Type, T1.Accumulative, T1.Debit, T1.AdtPrgSmrGroup, T1.AdtPrgSmrComment,
	T1.RslSmrExpSelection, T1.RslSmrExpSlcAmount, T1.RslSmrMstAgreed, T1.RslSmrCrcAgreed, T1.RslSmrCrcDate, T1.RslSmrCorrected, T1.RslSmrCrcVrfDate,
	T2.Sort
from BlnProfit T1
	join BlnProfitTmp T2 on T2.Id = T1.Id
go

-- aritmetinės eilutės (CodeType 1): eilutės kodas ir kodas iki paskutinio taško (tėvinės eilutės kodas)

create view vwBlnProfitCalcTree
as
select Code, left(Code, len(Code) - charindex('.', reverse(Code))) ParentCode
from BlnProfit
where CodeType = 1
	and charindex('.', Code) > 0
go

-- ataskaitų dalys (BlnProfit.Type)

create view vwAllReportsParts
as
select 0 Type, N'Turtas' Description
union all
select 1, N'Nuosavas kapitalas ir įsipareigojimai'
union all
select 2, N'Pelno (nuostolių) ataskaita'
go

-- audito procedūrų medis: RecursiveNumber = numeriai per tašką, Sort = numeriai, papildyti nuliais iki trijų skaitmenų

create view vwAllAdtProcedures
as
with Procedures (Id, RecursiveNumber, Sort) as
(
	select Id, convert(varchar (max), No),
		convert(varchar (max), replicate('0', 3 - len(convert(varchar (max), No))) + convert(varchar (max), No))
	from AdtProcedures
	where ParentId is null

	union all

	select T1.Id, convert(varchar (max), T2.RecursiveNumber + '.' + convert(varchar (max), T1.No)),
		convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No))
	from AdtProcedures T1
		join Procedures T2 on T2.Id = T1.ParentId
)
select T1.Id, T1.ParentId, T1.No, T1.[Group], T1.Description, T1.AdtFieldId, T1.AssertionId, T1.DocumentId, T1.MtdReference, T1.Comment,
	T1.Sum, T1.Conclusion, T1.ExcUserId, T1.Executed, T1.ExcDate, T1.ExcDuration, T1.VrfUserId, T1.Verified, T1.VrfDate, T1.VrfDuration,
	T1.TrgDate, T1.TrgDuration, T2.RecursiveNumber, T2.Sort
from AdtProcedures T1
	join Procedures T2 on T2.Id = T1.Id
