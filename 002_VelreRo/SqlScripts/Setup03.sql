-- klaidos perdavimas: pagautą klaidą iškelia iš naujo su tuo pačiu tekstu ir lygiu

create procedure spErrorHandler
as
	declare @ErrMessage dtLngDescription, @ErrSeverity int, @ErrState int

	select @ErrMessage = error_message(), @ErrSeverity = error_severity(), @ErrState = error_state()

	if @ErrState < 1
		set @ErrState = 1

	raiserror (@ErrMessage, @ErrSeverity, @ErrState)
go

-- pomedžiai: eilutė ir visi jos vaikai

create function SubAccounts (@Id dtId)
returns table
as
return
(
	with T (Id) as
	(
		select Id
		from Accounts
		where Id = @Id

		union all

		select T1.Id
		from Accounts T1
			join T on T.Id = T1.ParentId
	)
	select Id
	from T
)
go

create function SubBlnProfit (@Id dtId)
returns table
as
return
(
	with T (Id) as
	(
		select Id
		from BlnProfit
		where Id = @Id

		union all

		select T1.Id
		from BlnProfit T1
			join T on T.Id = T1.ParentId
	)
	select Id
	from T
)
go

create function SubAdtProcedures (@Id dtId)
returns table
as
return
(
	with T (Id) as
	(
		select Id
		from AdtProcedures
		where Id = @Id

		union all

		select T1.Id
		from AdtProcedures T1
			join T on T.Id = T1.ParentId
	)
	select Id
	from T
)
go

-- grupinės sąskaitos nustatymai perduodami visoms jos sąskaitoms pagal Upd požymius;
-- 9-as ir 16-as argumentai kviečiančiojo visada 0 ir nenaudojami

create procedure spAccountChildsUpd
	@Id dtId, @ParentId dtId, @Debit dtBoolean, @AccAnlDtTypeId dtId, @Crossable dtBoolean, @SgnDstEvaluationId dtId,
	@AdtFieldId dtId, @BlnProfitId dtId, @Reserved int,
	@UpdDebit dtBoolean, @UpdAccAnlDtType dtBoolean, @UpdCrossable dtBoolean, @UpdSgnDstEvaluation dtBoolean,
	@UpdAdtField dtBoolean, @UpdBlnProfit dtBoolean, @UpdReserved int
as
	update Accounts
	set Debit = case when @UpdDebit = 1 then @Debit else Debit end,
		AccAnlDtTypeId = case when @UpdAccAnlDtType = 1 then @AccAnlDtTypeId else AccAnlDtTypeId end,
		Crossable = case when @UpdCrossable = 1 then @Crossable else Crossable end,
		SgnDstEvaluationId = case when @UpdSgnDstEvaluation = 1 then @SgnDstEvaluationId else SgnDstEvaluationId end,
		AdtFieldId = case when @UpdAdtField = 1 then @AdtFieldId else AdtFieldId end,
		BlnProfitId = case when @UpdBlnProfit = 1 then @BlnProfitId else BlnProfitId end
	where Id in (select Id from SubAccounts(@Id))
		and Id <> @Id
		and (@UpdDebit = 1 or @UpdAccAnlDtType = 1 or @UpdCrossable = 1 or @UpdSgnDstEvaluation = 1 or @UpdAdtField = 1 or @UpdBlnProfit = 1)
go

-- audito sritys: srities dokumentai grupėje @DocGroupId - programa ir rezultatų apibendrinimas visada, apibendrinimas,
-- sąskaitų apyvartos, analitiniai duomenys ir atrankos paskaičiavimas pagal požymius (trūkstami sukuriami, nereikalingi
-- panaikinami, su sritimi panaikinami visi); dokumentų pavadinimai - iš srities pavadinimo kilmininku (@GntDescription)
-- (vienoje transakcijoje: atmestas veiksmas nieko nekeičia)

create procedure spAdtFieldsUpd
	@Id dtId, @No int, @Description nvarchar (max), @GntDescription nvarchar (max), @HasSmr dtBoolean, @HasTrn dtBoolean,
	@HasAnlDt dtBoolean, @HasSlcClc dtBoolean, @DocGroupId dtId, @RslSummary dtBoolean
as
begin try
	declare @Kind int

	begin transaction

	update AdtFields
	set No = @No, Description = @Description, GntDescription = @GntDescription, HasSmr = @HasSmr, HasTrn = @HasTrn,
		HasAnlDt = @HasAnlDt, HasSlcClc = @HasSlcClc, DocGroupId = @DocGroupId, RslSummary = @RslSummary
	where Id = @Id

	create table #Documents (Kind int, Needed bit, Page nvarchar (255), Description nvarchar (max), CntDescription nvarchar (max), HasRsrRmr bit, DocumentId int null)

	insert into #Documents (Kind, Needed, Page, Description, CntDescription, HasRsrRmr, DocumentId)
	select 1, 1, N'AdtPrograms.aspx', N' audito programa', N'Audito programa', 0, AdtPrgDocumentId from AdtFields where Id = @Id
	union all
	select 2, @HasSmr, N'FldAudit.aspx', N' audito apibendrinimas', N'Audito srities apibendrinimas', 1, AdtPrgSmrDocumentId from AdtFields where Id = @Id
	union all
	select 3, 1, N'AdtRslGeneralizations.aspx', N' audito rezultatų apibendrinimas', N'Audito rezultatų apibendrinimas', 0, AdtRslGnrDocumentId from AdtFields where Id = @Id
	union all
	select 4, @HasTrn, N'Turnovers.aspx', N' sąskaitų apyvartos', N'Sąskaitų apyvartos', 0, AcnTrnDocumentId from AdtFields where Id = @Id
	union all
	select 5, @HasAnlDt, N'AnalyticalData.aspx', N' analitiniai duomenys', N'Analitiniai duomenys', 0, AcnAnlDtDocumentId from AdtFields where Id = @Id
	union all
	select 6, @HasSlcClc, N'SlcCalculations.aspx', N' atrankos paskaičiavimas', N'Atrankos paskaičiavimas', 0, AcnSlcClcDocumentId from AdtFields where Id = @Id

	while exists (select * from #Documents where Needed = 1 and DocumentId is null)
	begin
		select top 1 @Kind = Kind
		from #Documents
		where Needed = 1 and DocumentId is null
		order by Kind

		insert into Documents (DocGroupId, No, Description, CntDescription, WebFrmFlName, IsExternal, HasRsrRmr)
		select @DocGroupId, (select isnull(max(No), 0) + 1 from Documents where DocGroupId = @DocGroupId), @GntDescription + Description,
			CntDescription, Page + N'?AdtFieldId=' + convert(nvarchar (10), @Id), 0, HasRsrRmr
		from #Documents
		where Kind = @Kind

		update #Documents
		set DocumentId = scope_identity()
		where Kind = @Kind
	end

	update AdtFields
	set AdtPrgDocumentId = (select DocumentId from #Documents where Kind = 1),
		AdtPrgSmrDocumentId = (select DocumentId from #Documents where Kind = 2 and Needed = 1),
		AdtRslGnrDocumentId = (select DocumentId from #Documents where Kind = 3),
		AcnTrnDocumentId = (select DocumentId from #Documents where Kind = 4 and Needed = 1),
		AcnAnlDtDocumentId = (select DocumentId from #Documents where Kind = 5 and Needed = 1),
		AcnSlcClcDocumentId = (select DocumentId from #Documents where Kind = 6 and Needed = 1)
	where Id = @Id

	delete Documents
	where Id in (select DocumentId from #Documents where Needed = 0)

	commit transaction
end try
begin catch
	if @@trancount > 0
		rollback transaction

	execute spErrorHandler
end catch
go

create procedure spAdtFieldsIns
	@No int, @Description nvarchar (max), @GntDescription nvarchar (max), @HasSmr dtBoolean, @HasTrn dtBoolean, @HasAnlDt dtBoolean,
	@HasSlcClc dtBoolean, @DocGroupId dtId, @RslSummary dtBoolean
as
begin try
	declare @Id dtId

	insert into AdtFields (No)
	values (@No)

	set @Id = scope_identity()

	-- reikšmės ir dokumentai
	execute spAdtFieldsUpd @Id, @No, @Description, @GntDescription, @HasSmr, @HasTrn, @HasAnlDt, @HasSlcClc, @DocGroupId, @RslSummary
end try
begin catch
	execute spErrorHandler
end catch
go

create procedure spAdtFieldsDel
	@Id dtId
as
begin try
	begin transaction

	delete Documents
	where exists (select * from AdtFields T1 where T1.Id = @Id and Documents.Id in (T1.AdtPrgDocumentId, T1.AdtPrgSmrDocumentId,
		T1.AdtRslGnrDocumentId, T1.AcnTrnDocumentId, T1.AcnAnlDtDocumentId, T1.AcnSlcClcDocumentId))

	delete AdtPrgSummary
	where AdtFieldId = @Id

	delete AdtFldAssertions
	where AdtFieldId = @Id

	delete AdtFields
	where Id = @Id

	commit transaction
end try
begin catch
	if @@trancount > 0
		rollback transaction

	execute spErrorHandler
end catch
go

-- audito programos apibendrinimas: kiekvienam apibendrinimo tipui viena srities eilutė (trūkstamos įrašomos)

create procedure spAdtPrgSummariesGet
	@AdtFieldId dtId
as
begin try
	insert into AdtPrgSummary (AdtFieldId, AdtPrgSmmTypeId)
	select @AdtFieldId, T1.Id
	from AdtPrgSmmTypes T1
	where exists (select * from AdtFields where Id = @AdtFieldId)
		and not exists (select * from AdtPrgSummary where AdtFieldId = @AdtFieldId and AdtPrgSmmTypeId = T1.Id)

	select T1.Id, T2.Description, T1.Comment
	from AdtPrgSummary T1
		join AdtPrgSmmTypes T2 on T2.Id = T1.AdtPrgSmmTypeId
	where T1.AdtFieldId = @AdtFieldId
	order by T2.Id
end try
begin catch
	execute spErrorHandler
end catch
go

create procedure spAdtProceduresDel
	@Id dtId
as
	delete AdtProcedures
	where Id = @Id
go

-- kliento verslo informacija

create procedure spCstBsnInfoIns
	@ParentId dtId, @No int, @Group dtBoolean, @Description nvarchar (max), @Memorandum dtBoolean
as
	insert into CstBsnInfo (ParentId, No, [Group], Description, Memorandum)
	values (@ParentId, @No, @Group, @Description, @Memorandum)
go

create procedure spCstBsnInfoUpd
	@Id dtId, @ParentId dtId, @No int, @Group dtBoolean, @Description nvarchar (max), @Memorandum dtBoolean
as
	update CstBsnInfo
	set ParentId = @ParentId, No = @No, [Group] = @Group, Description = @Description, Memorandum = @Memorandum
	where Id = @Id
go

create procedure spCstBsnInfoDel
	@Id dtId
as
	delete CstBsnInfo
	where Id = @Id
go

-- dokumentų grupės

create procedure spDocGroupsIns
	@ParentId dtId, @No int, @Description nvarchar (max)
as
	insert into DocGroups (ParentId, No, Description)
	values (@ParentId, @No, @Description)
go

create procedure spDocGroupsUpd
	@Id dtId, @ParentId dtId, @No int, @Description nvarchar (max)
as
	update DocGroups
	set ParentId = @ParentId, No = @No, Description = @Description
	where Id = @Id
go

create procedure spDocGroupsDel
	@Id dtId
as
	delete DocGroups
	where Id = @Id
go

-- įrašymas (INS) arba koregavimas (UPD); tėvas, numeris ir aprašymas pridedami po veiksmo

create procedure spDocGroupsInsUpd
	@Id dtId, @Action nvarchar (3), @ParentId dtId = null, @No int = null, @Description nvarchar (max) = null
as
	if @Action = 'INS'
		insert into DocGroups (ParentId, No, Description)
		values (@ParentId, @No, @Description)
	else if @Action = 'UPD'
		update DocGroups
		set ParentId = @ParentId, No = @No, Description = @Description
		where Id = @Id
	else
		raiserror ('Nežinomas veiksmas.', 16, 1)
go

-- dokumentai

create procedure spDocumentsIns
	@DocGroupId dtId, @No int, @Description nvarchar (max), @CntDescription nvarchar (max), @IsExternal dtBoolean
as
	insert into Documents (DocGroupId, No, Description, CntDescription, IsExternal, HasRsrRmr)
	values (@DocGroupId, @No, @Description, @CntDescription, @IsExternal, 0)
go

create procedure spDocumentsUpd
	@Id dtId, @DocGroupId dtId, @No int, @Description nvarchar (max), @CntDescription nvarchar (max)
as
	update Documents
	set DocGroupId = @DocGroupId, No = @No, Description = @Description, CntDescription = @CntDescription
	where Id = @Id
go

create procedure spDocumentsDel
	@Id dtId
as
	delete Documents
	where Id = @Id
go

-- klausimyno dokumentas: forma Questionaries.aspx su dokumento Id

create procedure spQuestionariesDocIns
	@No int, @Description nvarchar (max), @DocGroupId dtId
as
begin try
	declare @Id dtId

	insert into Documents (DocGroupId, No, Description, CntDescription, IsExternal, HasRsrRmr)
	values (@DocGroupId, @No, @Description, @Description, 0, 0)

	set @Id = scope_identity()

	update Documents
	set WebFrmFlName = 'Questionaries.aspx?DocumentId=' + convert(nvarchar (10), @Id)
	where Id = @Id
end try
begin catch
	execute spErrorHandler
end catch
go

-- klausimynų dokumentai (duomenų tvarkymas)

create procedure spQstDocumentsIns
	@QstDocGroupId dtId, @No int, @Description nvarchar (max), @CntDescription nvarchar (max), @SourceQuestionCode nvarchar (50)
as
	insert into QstDocuments (QstDocGroupId, No, Description, CntDescription, SourceQuestionCode)
	values (@QstDocGroupId, @No, @Description, @CntDescription, @SourceQuestionCode)
go

create procedure spQstDocumentsUpd
	@Id dtId, @QstDocGroupId dtId, @No int, @Description nvarchar (max), @CntDescription nvarchar (max), @SourceQuestionCode nvarchar (50)
as
	update QstDocuments
	set QstDocGroupId = @QstDocGroupId, No = @No, Description = @Description, CntDescription = @CntDescription,
		SourceQuestionCode = @SourceQuestionCode
	where Id = @Id
go

-- klausimynų klausimai

create procedure spQuestionariesIns
	@ParentId dtId, @DocumentId dtId, @No int, @Group dtBoolean, @Question nvarchar (max), @MtdReference nvarchar (max)
as
	insert into Questionaries (ParentId, DocumentId, No, [Group], Question, MtdReference)
	values (@ParentId, @DocumentId, @No, @Group, @Question, @MtdReference)
go

create procedure spQuestionariesUpd
	@Id dtId, @ParentId dtId, @DocumentId dtId, @No int, @Group dtBoolean, @Question nvarchar (max), @MtdReference nvarchar (max)
as
	update Questionaries
	set ParentId = @ParentId, DocumentId = @DocumentId, No = @No, [Group] = @Group, Question = @Question, MtdReference = @MtdReference
	where Id = @Id
go

create procedure spQuestionariesDel
	@Id dtId
as
	delete Questionaries
	where Id = @Id
go

-- vidaus kliento duomenys

create procedure spIntCstDataIns
	@ParentId dtId, @No int, @Group dtBoolean, @Description nvarchar (max), @Memorandum dtBoolean
as
	insert into IntCstData (ParentId, No, [Group], Description, Memorandum)
	values (@ParentId, @No, @Group, @Description, @Memorandum)
go

create procedure spIntCstDataUpd
	@Id dtId, @ParentId dtId, @No int, @Group dtBoolean, @Description nvarchar (max), @Memorandum dtBoolean
as
	update IntCstData
	set ParentId = @ParentId, No = @No, [Group] = @Group, Description = @Description, Memorandum = @Memorandum
	where Id = @Id
go

create procedure spIntCstDataDel
	@Id dtId
as
	delete IntCstData
	where Id = @Id
go

-- galimybės audituoti įvertinimas

create procedure spPsbDoAdtEstimationsIns
	@ParentId dtId, @No int, @Group dtBoolean, @Description nvarchar (max), @Memorandum dtBoolean
as
	insert into PsbDoAdtEstimations (ParentId, No, [Group], Description, Memorandum)
	values (@ParentId, @No, @Group, @Description, @Memorandum)
go

create procedure spPsbDoAdtEstimationsUpd
	@Id dtId, @ParentId dtId, @No int, @Group dtBoolean, @Description nvarchar (max), @Memorandum dtBoolean
as
	update PsbDoAdtEstimations
	set ParentId = @ParentId, No = @No, [Group] = @Group, Description = @Description, Memorandum = @Memorandum
	where Id = @Id
go

create procedure spPsbDoAdtEstimationsDel
	@Id dtId
as
	delete PsbDoAdtEstimations
	where Id = @Id
go

-- iškraipymų grupės

create procedure spSgnDstEvaluationsIns
	@ParentId dtId, @No int, @Group dtBoolean, @Name nvarchar (255), @HdrDescription nvarchar (max), @Description nvarchar (max),
	@RskLvlEstimated dtBoolean
as
	insert into SgnDstEvaluations (ParentId, No, [Group], Name, HdrDescription, Description, RskLvlEstimated)
	values (@ParentId, @No, @Group, @Name, @HdrDescription, @Description, @RskLvlEstimated)
go

create procedure spSgnDstEvaluationsUpd
	@Id dtId, @ParentId dtId, @No int, @Group dtBoolean, @Name nvarchar (255), @HdrDescription nvarchar (max),
	@Description nvarchar (max), @RskLvlEstimated dtBoolean
as
	update SgnDstEvaluations
	set ParentId = @ParentId, No = @No, [Group] = @Group, Name = @Name, HdrDescription = @HdrDescription, Description = @Description,
		RskLvlEstimated = @RskLvlEstimated
	where Id = @Id
go

create procedure spSgnDstEvaluationsDel
	@Id dtId
as
	delete SgnDstEvaluations
	where Id = @Id
go

-- iškraipymų grupių klausimai

create procedure spSgnDstEvlItemsIns
	@ParentId dtId, @SgnDstEvaluationId dtId, @No int, @Group dtBoolean, @Description nvarchar (max)
as
	insert into SgnDstEvlItems (ParentId, SgnDstEvaluationId, No, [Group], Description)
	values (@ParentId, @SgnDstEvaluationId, @No, @Group, @Description)
go

create procedure spSgnDstEvlItemsUpd
	@Id dtId, @ParentId dtId, @SgnDstEvaluationId dtId, @No int, @Group dtBoolean, @Description nvarchar (max)
as
	update SgnDstEvlItems
	set ParentId = @ParentId, SgnDstEvaluationId = @SgnDstEvaluationId, No = @No, [Group] = @Group, Description = @Description
	where Id = @Id
go

create procedure spSgnDstEvlItemsDel
	@Id dtId
as
	delete SgnDstEvlItems
	where Id = @Id
go

-- reikšmingumo lygio grupės

create procedure spSgnLvlGroupsIns
	@No int, @Description nvarchar (max), @MinRate dtPercent, @MaxRate dtPercent, @RtIncrement dtPercent
as
	insert into SgnLvlGroups (No, Description, MinRate, MaxRate, RtIncrement)
	values (@No, @Description, @MinRate, @MaxRate, @RtIncrement)
go

create procedure spSgnLvlGroupsUpd
	@Id dtId, @No int, @Description nvarchar (max), @MinRate dtPercent, @MaxRate dtPercent, @RtIncrement dtPercent
as
	update SgnLvlGroups
	set No = @No, Description = @Description, MinRate = @MinRate, MaxRate = @MaxRate, RtIncrement = @RtIncrement
	where Id = @Id
go

create procedure spSgnLvlGroupsDel
	@Id dtId
as
	delete SgnLvlGroups
	where Id = @Id
go

-- formos langelio įrašymas (Services/Update.asmx): reikšmė įrašoma į lentelės eilutę (jei eilutės nėra, ji įrašoma),
-- trigerio įrašytoms Log eilutėms nurodomas dokumentas

create procedure spFieldControlTextUpd
	@TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Value dtLgValue, @DocCode nvarchar (50)
as
begin try
	declare @SQL dtSQL

	set @SQL = N'
		update ' + quotename(@TableId) + N' set ' + quotename(@ColumnId) + N' = @Value where Id = @RowId

		if @@rowcount <> 1
			insert into ' + quotename(@TableId) + N' (Id, ' + quotename(@ColumnId) + N')
			values (@RowId, @Value)'

	execute sp_executesql @SQL, N'@Value nvarchar (4000), @RowId int', @Value, @RowId

	update Log
	set DocumentId = (select Id from vwAllDocuments where DocCode = @DocCode and [Group] != 1)
	where TableId = @TableId
		and RowId = @RowId
		and ColumnId = @ColumnId
end try
begin catch
	execute spErrorHandler
end catch
go

create procedure spFieldControlNumericUpd
	@TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Value numeric (38, 10), @DocCode nvarchar (50)
as
begin try
	declare @SQL dtSQL

	set @SQL = N'
		update ' + quotename(@TableId) + N' set ' + quotename(@ColumnId) + N' = @Value where Id = @RowId

		if @@rowcount <> 1
			insert into ' + quotename(@TableId) + N' (Id, ' + quotename(@ColumnId) + N')
			values (@RowId, @Value)'

	execute sp_executesql @SQL, N'@Value numeric (38, 10), @RowId int', @Value, @RowId

	update Log
	set DocumentId = (select Id from vwAllDocuments where DocCode = @DocCode and [Group] != 1)
	where TableId = @TableId
		and RowId = @RowId
		and ColumnId = @ColumnId
end try
begin catch
	execute spErrorHandler
end catch
go

-- bylos vartotojai: Users eilutė, SQL prisijungimas (pradinis slaptažodis - prisijungimo vardas),
-- bylos duomenų bazės vartotojas ir jo rolės RoleN narystė (Setup04)

create procedure spUserUpd
	@Id dtUserId, @FrsName dtFrsUsrName, @LstName dtLstUsrName, @Role dtRole
as
begin try
	declare @SQL dtSQL, @CRoleId dtRole, @CRoleName sysname

	update Users
	set FrsName = @FrsName, LstName = @LstName, Role = @Role
	where Id = @Id

	if @@rowcount <> 1
		raiserror ('Vartotojo nėra.', 16, 1)

	if not exists (select * from sys.server_principals where name = @Id)
	begin
		set @SQL = N'create login ' + quotename(@Id) + N' with password = ' + quotename(@Id, '''')
			+ N', check_policy = off, default_database = ' + quotename(db_name())

		execute (@SQL)
	end

	if not exists (select * from sys.database_principals where name = @Id)
	begin
		set @SQL = N'create user ' + quotename(@Id) + N' for login ' + quotename(@Id)

		execute (@SQL)
	end

	declare C cursor local static for
	select Id, 'Role' + convert(nvarchar (10), Id)
	from vwRoles

	open C

	fetch C into @CRoleId, @CRoleName

	while @@fetch_status = 0
	begin
		if @CRoleId = @Role and is_rolemember(@CRoleName, @Id) = 0
			execute sp_addrolemember @CRoleName, @Id
		else if @CRoleId <> @Role and is_rolemember(@CRoleName, @Id) = 1
			execute sp_droprolemember @CRoleName, @Id

		fetch C into @CRoleId, @CRoleName
	end

	close C

	deallocate C
end try
begin catch
	execute spErrorHandler
end catch
go

create procedure spUserIns
	@Id dtUserId, @FrsName dtFrsUsrName, @LstName dtLstUsrName, @Role dtRole
as
begin try
	insert into Users (Id, FrsName, LstName, Role)
	values (@Id, @FrsName, @LstName, @Role)

	execute spUserUpd @Id, @FrsName, @LstName, @Role
end try
begin catch
	execute spErrorHandler
end catch
go

-- naikinamas bylos vartotojas ir jo duomenų bazės vartotojas; SQL prisijungimas lieka, nes juo gali naudotis kitos bylos

create procedure spUserDel
	@Id dtUserId
as
begin try
	declare @SQL dtSQL

	delete Users
	where Id = @Id

	if exists (select * from sys.database_principals where name = @Id)
	begin
		set @SQL = N'drop user ' + quotename(@Id)

		execute (@SQL)
	end
end try
begin catch
	execute spErrorHandler
end catch
go

-- iškraipymų grupių rizika: reikšmingo iškraipymo rizikos lygis - įgimtos ir kontrolės rizikos lygių sandauga (kai vienas
-- nevertinamas - kitas); kiekvieno lygio R veiksnys - žemiausios lygio ribos, kurią jis pasiekia, veiksnys (RFactorList)

create trigger trSgnDstEvaluationsRFactors on SgnDstEvaluations for insert, update as
	if update(InbRskLevel) or update(CntRskLevel)
	begin
		create table #RFactors (RskLevel numeric (9, 4), RFactor numeric (9, 4))

		insert into #RFactors (RskLevel, RFactor)
		values (1, 0), (0.61, 0.5), (0.37, 1), (0.14, 2), (0, 2.5)

		update T1
		set SgnDstRskLevel =
			case
				when (T1.InbRskLevel is null or T1.InbRskLevel < 0) and (T1.CntRskLevel is not null or T1.CntRskLevel > 0) then T1.CntRskLevel
				when (T1.CntRskLevel is null or T1.CntRskLevel < 0) and (T1.InbRskLevel is not null or T1.InbRskLevel > 0) then T1.InbRskLevel
				else T1.InbRskLevel * T1.CntRskLevel
			end
		from SgnDstEvaluations T1
			join inserted T2 on T2.Id = T1.Id

		update T1
		set InbRskRFactor = (select top 1 RFactor from #RFactors where RskLevel <= T1.InbRskLevel order by RskLevel desc),
			CntRskRFactor = (select top 1 RFactor from #RFactors where RskLevel <= T1.CntRskLevel order by RskLevel desc),
			SgnDstRskRFactor = (select top 1 RFactor from #RFactors where RskLevel <= T1.SgnDstRskLevel order by RskLevel desc)
		from SgnDstEvaluations T1
			join inserted T2 on T2.Id = T1.Id
	end
go

-- reikšmingumo lygio grupės: pradinio reikšmingumo lygio suma - grupės sumos ir pradinio reikšmingumo lygio normos
-- sandauga, su grupės ženklu kaip galutinio lygio suma (SgnLvlEstablishments DebitCredit: 1, 2 - -1, 3 - 1)

create trigger trSgnLvlGroupsIntSgnLvlAmount on SgnLvlGroups for insert, update as
	if update(IntAmount) or update(IntSgnLvlRate)
		update T1
		set IntSgnLvlAmount = T1.IntAmount * T1.IntSgnLvlRate * case when T1.Id in (1, 2) then -1 when T1.Id = 3 then 1 end
		from SgnLvlGroups T1
			join inserted T2 on T2.Id = T1.Id
