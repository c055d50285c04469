create trigger mtrAccAnlDataLogIns on AccAnlData for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlData', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccountId', Id, @Action, convert(nvarchar(4000), [AccountId]), @UserId
	from inserted
	where [AccountId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccAnlDtGroupId', Id, @Action, convert(nvarchar(4000), [AccAnlDtGroupId]), @UserId
	from inserted
	where [AccAnlDtGroupId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'BgnDate', Id, @Action, replace(convert(nvarchar(19), [BgnDate], 120), '-', '.'), @UserId
	from inserted
	where [BgnDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'EndDate', Id, @Action, replace(convert(nvarchar(19), [EndDate], 120), '-', '.'), @UserId
	from inserted
	where [EndDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Existence', Id, @Action, convert(nvarchar(4000), [Existence]), @UserId
	from inserted
	where [Existence] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumRegistered', Id, @Action, convert(nvarchar(4000), [SumRegistered]), @UserId
	from inserted
	where [SumRegistered] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumByDocs', Id, @Action, convert(nvarchar(4000), [SumByDocs]), @UserId
	from inserted
	where [SumByDocs] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumDiff', Id, @Action, convert(nvarchar(4000), [SumDiff]), @UserId
	from inserted
	where [SumDiff] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AllDcsPresent', Id, @Action, convert(nvarchar(4000), [AllDcsPresent]), @UserId
	from inserted
	where [AllDcsPresent] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DcsCpPresent', Id, @Action, convert(nvarchar(4000), [DcsCpPresent]), @UserId
	from inserted
	where [DcsCpPresent] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DcsCpArchivesNo', Id, @Action, convert(nvarchar(4000), [DcsCpArchivesNo]), @UserId
	from inserted
	where [DcsCpArchivesNo] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcNeeded', Id, @Action, convert(nvarchar(4000), [CrcNeeded]), @UserId
	from inserted
	where [CrcNeeded] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcAmount', Id, @Action, convert(nvarchar(4000), [CrcAmount]), @UserId
	from inserted
	where [CrcAmount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcSystematic', Id, @Action, convert(nvarchar(4000), [CrcSystematic]), @UserId
	from inserted
	where [CrcSystematic] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcCrsAccountId', Id, @Action, convert(nvarchar(4000), [CrcCrsAccountId]), @UserId
	from inserted
	where [CrcCrsAccountId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IsLstYear', Id, @Action, convert(nvarchar(4000), [IsLstYear]), @UserId
	from inserted
	where [IsLstYear] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Notes', Id, @Action, convert(nvarchar(4000), [Notes]), @UserId
	from inserted
	where [Notes] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'OthNotes', Id, @Action, convert(nvarchar(4000), [OthNotes]), @UserId
	from inserted
	where [OthNotes] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDataLogUpd on AccAnlData for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlData', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([AccountId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AccountId', Id, @Action, convert(nvarchar(4000), [AccountId]), @UserId
		from inserted

	if update([AccAnlDtGroupId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AccAnlDtGroupId', Id, @Action, convert(nvarchar(4000), [AccAnlDtGroupId]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([BgnDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'BgnDate', Id, @Action, replace(convert(nvarchar(19), [BgnDate], 120), '-', '.'), @UserId
		from inserted

	if update([EndDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'EndDate', Id, @Action, replace(convert(nvarchar(19), [EndDate], 120), '-', '.'), @UserId
		from inserted

	if update([Existence])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Existence', Id, @Action, convert(nvarchar(4000), [Existence]), @UserId
		from inserted

	if update([SumRegistered])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SumRegistered', Id, @Action, convert(nvarchar(4000), [SumRegistered]), @UserId
		from inserted

	if update([SumByDocs])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SumByDocs', Id, @Action, convert(nvarchar(4000), [SumByDocs]), @UserId
		from inserted

	if update([SumDiff])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SumDiff', Id, @Action, convert(nvarchar(4000), [SumDiff]), @UserId
		from inserted

	if update([AllDcsPresent])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AllDcsPresent', Id, @Action, convert(nvarchar(4000), [AllDcsPresent]), @UserId
		from inserted

	if update([DcsCpPresent])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DcsCpPresent', Id, @Action, convert(nvarchar(4000), [DcsCpPresent]), @UserId
		from inserted

	if update([DcsCpArchivesNo])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DcsCpArchivesNo', Id, @Action, convert(nvarchar(4000), [DcsCpArchivesNo]), @UserId
		from inserted

	if update([CrcNeeded])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CrcNeeded', Id, @Action, convert(nvarchar(4000), [CrcNeeded]), @UserId
		from inserted

	if update([CrcAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CrcAmount', Id, @Action, convert(nvarchar(4000), [CrcAmount]), @UserId
		from inserted

	if update([CrcSystematic])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CrcSystematic', Id, @Action, convert(nvarchar(4000), [CrcSystematic]), @UserId
		from inserted

	if update([CrcCrsAccountId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CrcCrsAccountId', Id, @Action, convert(nvarchar(4000), [CrcCrsAccountId]), @UserId
		from inserted

	if update([IsLstYear])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IsLstYear', Id, @Action, convert(nvarchar(4000), [IsLstYear]), @UserId
		from inserted

	if update([Notes])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Notes', Id, @Action, convert(nvarchar(4000), [Notes]), @UserId
		from inserted

	if update([OthNotes])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'OthNotes', Id, @Action, convert(nvarchar(4000), [OthNotes]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDataLogDel on AccAnlData for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlData', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccountId', Id, @Action, convert(nvarchar(4000), [AccountId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccAnlDtGroupId', Id, @Action, convert(nvarchar(4000), [AccAnlDtGroupId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'BgnDate', Id, @Action, replace(convert(nvarchar(19), [BgnDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'EndDate', Id, @Action, replace(convert(nvarchar(19), [EndDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Existence', Id, @Action, convert(nvarchar(4000), [Existence]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumRegistered', Id, @Action, convert(nvarchar(4000), [SumRegistered]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumByDocs', Id, @Action, convert(nvarchar(4000), [SumByDocs]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumDiff', Id, @Action, convert(nvarchar(4000), [SumDiff]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AllDcsPresent', Id, @Action, convert(nvarchar(4000), [AllDcsPresent]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DcsCpPresent', Id, @Action, convert(nvarchar(4000), [DcsCpPresent]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DcsCpArchivesNo', Id, @Action, convert(nvarchar(4000), [DcsCpArchivesNo]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcNeeded', Id, @Action, convert(nvarchar(4000), [CrcNeeded]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcAmount', Id, @Action, convert(nvarchar(4000), [CrcAmount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcSystematic', Id, @Action, convert(nvarchar(4000), [CrcSystematic]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CrcCrsAccountId', Id, @Action, convert(nvarchar(4000), [CrcCrsAccountId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IsLstYear', Id, @Action, convert(nvarchar(4000), [IsLstYear]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Notes', Id, @Action, convert(nvarchar(4000), [Notes]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'OthNotes', Id, @Action, convert(nvarchar(4000), [OthNotes]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDtGroupsLogIns on AccAnlDtGroups for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlDtGroups', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnCondition', Id, @Action, convert(nvarchar(4000), [SgnCondition]), @UserId
	from inserted
	where [SgnCondition] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDtGroupsLogUpd on AccAnlDtGroups for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlDtGroups', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([SgnCondition])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnCondition', Id, @Action, convert(nvarchar(4000), [SgnCondition]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDtGroupsLogDel on AccAnlDtGroups for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlDtGroups', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnCondition', Id, @Action, convert(nvarchar(4000), [SgnCondition]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDtTypesLogIns on AccAnlDtTypes for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlDtTypes', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDtTypesLogUpd on AccAnlDtTypes for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlDtTypes', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccAnlDtTypesLogDel on AccAnlDtTypes for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccAnlDtTypes', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccMonthTrnDCLogIns on AccMonthTrnDC for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccMonthTrnDC', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccountId', Id, @Action, convert(nvarchar(4000), [AccountId]), @UserId
	from inserted
	where [AccountId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MonthId', Id, @Action, convert(nvarchar(4000), [MonthId]), @UserId
	from inserted
	where [MonthId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from inserted
	where [Debit] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Credit', Id, @Action, convert(nvarchar(4000), [Credit]), @UserId
	from inserted
	where [Credit] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccMonthTrnDCLogUpd on AccMonthTrnDC for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccMonthTrnDC', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([AccountId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AccountId', Id, @Action, convert(nvarchar(4000), [AccountId]), @UserId
		from inserted

	if update([MonthId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'MonthId', Id, @Action, convert(nvarchar(4000), [MonthId]), @UserId
		from inserted

	if update([Debit])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
		from inserted

	if update([Credit])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Credit', Id, @Action, convert(nvarchar(4000), [Credit]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccMonthTrnDCLogDel on AccMonthTrnDC for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AccMonthTrnDC', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccountId', Id, @Action, convert(nvarchar(4000), [AccountId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MonthId', Id, @Action, convert(nvarchar(4000), [MonthId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Credit', Id, @Action, convert(nvarchar(4000), [Credit]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccountsLogIns on Accounts for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Accounts', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Code', Id, @Action, convert(nvarchar(4000), [Code]), @UserId
	from inserted
	where [Code] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
	from inserted
	where [Name] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Accumulative', Id, @Action, convert(nvarchar(4000), [Accumulative]), @UserId
	from inserted
	where [Accumulative] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from inserted
	where [Debit] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccAnlDtTypeId', Id, @Action, convert(nvarchar(4000), [AccAnlDtTypeId]), @UserId
	from inserted
	where [AccAnlDtTypeId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Crossable', Id, @Action, convert(nvarchar(4000), [Crossable]), @UserId
	from inserted
	where [Crossable] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstEvaluationId', Id, @Action, convert(nvarchar(4000), [SgnDstEvaluationId]), @UserId
	from inserted
	where [SgnDstEvaluationId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from inserted
	where [AdtFieldId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'BlnProfitId', Id, @Action, convert(nvarchar(4000), [BlnProfitId]), @UserId
	from inserted
	where [BlnProfitId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntBalance', Id, @Action, convert(nvarchar(4000), [IntBalance]), @UserId
	from inserted
	where [IntBalance] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnCorrectionD', Id, @Action, convert(nvarchar(4000), [ClnCorrectionD]), @UserId
	from inserted
	where [ClnCorrectionD] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnCorrectionC', Id, @Action, convert(nvarchar(4000), [ClnCorrectionC]), @UserId
	from inserted
	where [ClnCorrectionC] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'EndBalance', Id, @Action, convert(nvarchar(4000), [EndBalance]), @UserId
	from inserted
	where [EndBalance] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'FctChcUntCount', Id, @Action, convert(nvarchar(4000), [FctChcUntCount]), @UserId
	from inserted
	where [FctChcUntCount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'TrnComment', Id, @Action, convert(nvarchar(4000), [TrnComment]), @UserId
	from inserted
	where [TrnComment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AnlDtGnrComment', Id, @Action, convert(nvarchar(4000), [AnlDtGnrComment]), @UserId
	from inserted
	where [AnlDtGnrComment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AnlDtNtAdtSum', Id, @Action, convert(nvarchar(4000), [AnlDtNtAdtSum]), @UserId
	from inserted
	where [AnlDtNtAdtSum] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AnlDtRsnNtAdtComment', Id, @Action, convert(nvarchar(4000), [AnlDtRsnNtAdtComment]), @UserId
	from inserted
	where [AnlDtRsnNtAdtComment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlcClcComment', Id, @Action, convert(nvarchar(4000), [SlcClcComment]), @UserId
	from inserted
	where [SlcClcComment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlcClcConclusion', Id, @Action, convert(nvarchar(4000), [SlcClcConclusion]), @UserId
	from inserted
	where [SlcClcConclusion] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccountsLogUpd on Accounts for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Accounts', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([Code])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Code', Id, @Action, convert(nvarchar(4000), [Code]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Name])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
		from inserted

	if update([Accumulative])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Accumulative', Id, @Action, convert(nvarchar(4000), [Accumulative]), @UserId
		from inserted

	if update([Debit])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
		from inserted

	if update([AccAnlDtTypeId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AccAnlDtTypeId', Id, @Action, convert(nvarchar(4000), [AccAnlDtTypeId]), @UserId
		from inserted

	if update([Crossable])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Crossable', Id, @Action, convert(nvarchar(4000), [Crossable]), @UserId
		from inserted

	if update([SgnDstEvaluationId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnDstEvaluationId', Id, @Action, convert(nvarchar(4000), [SgnDstEvaluationId]), @UserId
		from inserted

	if update([AdtFieldId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
		from inserted

	if update([BlnProfitId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'BlnProfitId', Id, @Action, convert(nvarchar(4000), [BlnProfitId]), @UserId
		from inserted

	if update([IntBalance])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IntBalance', Id, @Action, convert(nvarchar(4000), [IntBalance]), @UserId
		from inserted

	if update([ClnCorrectionD])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ClnCorrectionD', Id, @Action, convert(nvarchar(4000), [ClnCorrectionD]), @UserId
		from inserted

	if update([ClnCorrectionC])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ClnCorrectionC', Id, @Action, convert(nvarchar(4000), [ClnCorrectionC]), @UserId
		from inserted

	if update([EndBalance])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'EndBalance', Id, @Action, convert(nvarchar(4000), [EndBalance]), @UserId
		from inserted

	if update([FctChcUntCount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'FctChcUntCount', Id, @Action, convert(nvarchar(4000), [FctChcUntCount]), @UserId
		from inserted

	if update([TrnComment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'TrnComment', Id, @Action, convert(nvarchar(4000), [TrnComment]), @UserId
		from inserted

	if update([AnlDtGnrComment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AnlDtGnrComment', Id, @Action, convert(nvarchar(4000), [AnlDtGnrComment]), @UserId
		from inserted

	if update([AnlDtNtAdtSum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AnlDtNtAdtSum', Id, @Action, convert(nvarchar(4000), [AnlDtNtAdtSum]), @UserId
		from inserted

	if update([AnlDtRsnNtAdtComment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AnlDtRsnNtAdtComment', Id, @Action, convert(nvarchar(4000), [AnlDtRsnNtAdtComment]), @UserId
		from inserted

	if update([SlcClcComment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SlcClcComment', Id, @Action, convert(nvarchar(4000), [SlcClcComment]), @UserId
		from inserted

	if update([SlcClcConclusion])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SlcClcConclusion', Id, @Action, convert(nvarchar(4000), [SlcClcConclusion]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAccountsLogDel on Accounts for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Accounts', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Code', Id, @Action, convert(nvarchar(4000), [Code]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Accumulative', Id, @Action, convert(nvarchar(4000), [Accumulative]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AccAnlDtTypeId', Id, @Action, convert(nvarchar(4000), [AccAnlDtTypeId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Crossable', Id, @Action, convert(nvarchar(4000), [Crossable]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstEvaluationId', Id, @Action, convert(nvarchar(4000), [SgnDstEvaluationId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'BlnProfitId', Id, @Action, convert(nvarchar(4000), [BlnProfitId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntBalance', Id, @Action, convert(nvarchar(4000), [IntBalance]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnCorrectionD', Id, @Action, convert(nvarchar(4000), [ClnCorrectionD]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnCorrectionC', Id, @Action, convert(nvarchar(4000), [ClnCorrectionC]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'EndBalance', Id, @Action, convert(nvarchar(4000), [EndBalance]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'FctChcUntCount', Id, @Action, convert(nvarchar(4000), [FctChcUntCount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'TrnComment', Id, @Action, convert(nvarchar(4000), [TrnComment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AnlDtGnrComment', Id, @Action, convert(nvarchar(4000), [AnlDtGnrComment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AnlDtNtAdtSum', Id, @Action, convert(nvarchar(4000), [AnlDtNtAdtSum]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AnlDtRsnNtAdtComment', Id, @Action, convert(nvarchar(4000), [AnlDtRsnNtAdtComment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlcClcComment', Id, @Action, convert(nvarchar(4000), [SlcClcComment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlcClcConclusion', Id, @Action, convert(nvarchar(4000), [SlcClcConclusion]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtConclusionsLogIns on AdtConclusions for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtConclusions', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from inserted
	where [Comment] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtConclusionsLogUpd on AdtConclusions for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtConclusions', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([Comment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtConclusionsLogDel on AdtConclusions for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtConclusions', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtFieldsLogIns on AdtFields for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtFields', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'GntNo', Id, @Action, convert(nvarchar(4000), [GntNo]), @UserId
	from inserted
	where [GntNo] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'GntDescription', Id, @Action, convert(nvarchar(4000), [GntDescription]), @UserId
	from inserted
	where [GntDescription] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocGroupId', Id, @Action, convert(nvarchar(4000), [DocGroupId]), @UserId
	from inserted
	where [DocGroupId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasSmr', Id, @Action, convert(nvarchar(4000), [HasSmr]), @UserId
	from inserted
	where [HasSmr] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasTrn', Id, @Action, convert(nvarchar(4000), [HasTrn]), @UserId
	from inserted
	where [HasTrn] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasAnlDt', Id, @Action, convert(nvarchar(4000), [HasAnlDt]), @UserId
	from inserted
	where [HasAnlDt] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasSlcClc', Id, @Action, convert(nvarchar(4000), [HasSlcClc]), @UserId
	from inserted
	where [HasSlcClc] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IsRsl', Id, @Action, convert(nvarchar(4000), [IsRsl]), @UserId
	from inserted
	where [IsRsl] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSummary', Id, @Action, convert(nvarchar(4000), [RslSummary]), @UserId
	from inserted
	where [RslSummary] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AcnAnlDtDocumentId', Id, @Action, convert(nvarchar(4000), [AcnAnlDtDocumentId]), @UserId
	from inserted
	where [AcnAnlDtDocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AcnSlcClcDocumentId', Id, @Action, convert(nvarchar(4000), [AcnSlcClcDocumentId]), @UserId
	from inserted
	where [AcnSlcClcDocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AcnTrnDocumentId', Id, @Action, convert(nvarchar(4000), [AcnTrnDocumentId]), @UserId
	from inserted
	where [AcnTrnDocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgDocumentId', Id, @Action, convert(nvarchar(4000), [AdtPrgDocumentId]), @UserId
	from inserted
	where [AdtPrgDocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmrDocumentId', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrDocumentId]), @UserId
	from inserted
	where [AdtPrgSmrDocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtRslGnrDocumentId', Id, @Action, convert(nvarchar(4000), [AdtRslGnrDocumentId]), @UserId
	from inserted
	where [AdtRslGnrDocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrDescription', Id, @Action, convert(nvarchar(4000), [RslSmrDescription]), @UserId
	from inserted
	where [RslSmrDescription] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSelection', Id, @Action, convert(nvarchar(4000), [RslSmrExpSelection]), @UserId
	from inserted
	where [RslSmrExpSelection] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSlcAmount', Id, @Action, convert(nvarchar(4000), [RslSmrExpSlcAmount]), @UserId
	from inserted
	where [RslSmrExpSlcAmount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrMstAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrMstAgreed]), @UserId
	from inserted
	where [RslSmrMstAgreed] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrCrcAgreed]), @UserId
	from inserted
	where [RslSmrCrcAgreed] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcDate], 120), '-', '.'), @UserId
	from inserted
	where [RslSmrCrcDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCorrected', Id, @Action, convert(nvarchar(4000), [RslSmrCorrected]), @UserId
	from inserted
	where [RslSmrCorrected] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcVrfDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcVrfDate], 120), '-', '.'), @UserId
	from inserted
	where [RslSmrCrcVrfDate] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtFieldsLogUpd on AdtFields for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtFields', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([GntNo])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'GntNo', Id, @Action, convert(nvarchar(4000), [GntNo]), @UserId
		from inserted

	if update([GntDescription])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'GntDescription', Id, @Action, convert(nvarchar(4000), [GntDescription]), @UserId
		from inserted

	if update([DocGroupId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DocGroupId', Id, @Action, convert(nvarchar(4000), [DocGroupId]), @UserId
		from inserted

	if update([HasSmr])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'HasSmr', Id, @Action, convert(nvarchar(4000), [HasSmr]), @UserId
		from inserted

	if update([HasTrn])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'HasTrn', Id, @Action, convert(nvarchar(4000), [HasTrn]), @UserId
		from inserted

	if update([HasAnlDt])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'HasAnlDt', Id, @Action, convert(nvarchar(4000), [HasAnlDt]), @UserId
		from inserted

	if update([HasSlcClc])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'HasSlcClc', Id, @Action, convert(nvarchar(4000), [HasSlcClc]), @UserId
		from inserted

	if update([IsRsl])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IsRsl', Id, @Action, convert(nvarchar(4000), [IsRsl]), @UserId
		from inserted

	if update([RslSummary])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSummary', Id, @Action, convert(nvarchar(4000), [RslSummary]), @UserId
		from inserted

	if update([AcnAnlDtDocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AcnAnlDtDocumentId', Id, @Action, convert(nvarchar(4000), [AcnAnlDtDocumentId]), @UserId
		from inserted

	if update([AcnSlcClcDocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AcnSlcClcDocumentId', Id, @Action, convert(nvarchar(4000), [AcnSlcClcDocumentId]), @UserId
		from inserted

	if update([AcnTrnDocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AcnTrnDocumentId', Id, @Action, convert(nvarchar(4000), [AcnTrnDocumentId]), @UserId
		from inserted

	if update([AdtPrgDocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtPrgDocumentId', Id, @Action, convert(nvarchar(4000), [AdtPrgDocumentId]), @UserId
		from inserted

	if update([AdtPrgSmrDocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtPrgSmrDocumentId', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrDocumentId]), @UserId
		from inserted

	if update([AdtRslGnrDocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtRslGnrDocumentId', Id, @Action, convert(nvarchar(4000), [AdtRslGnrDocumentId]), @UserId
		from inserted

	if update([RslSmrDescription])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrDescription', Id, @Action, convert(nvarchar(4000), [RslSmrDescription]), @UserId
		from inserted

	if update([RslSmrExpSelection])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrExpSelection', Id, @Action, convert(nvarchar(4000), [RslSmrExpSelection]), @UserId
		from inserted

	if update([RslSmrExpSlcAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrExpSlcAmount', Id, @Action, convert(nvarchar(4000), [RslSmrExpSlcAmount]), @UserId
		from inserted

	if update([RslSmrMstAgreed])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrMstAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrMstAgreed]), @UserId
		from inserted

	if update([RslSmrCrcAgreed])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCrcAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrCrcAgreed]), @UserId
		from inserted

	if update([RslSmrCrcDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCrcDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcDate], 120), '-', '.'), @UserId
		from inserted

	if update([RslSmrCorrected])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCorrected', Id, @Action, convert(nvarchar(4000), [RslSmrCorrected]), @UserId
		from inserted

	if update([RslSmrCrcVrfDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCrcVrfDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcVrfDate], 120), '-', '.'), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtFieldsLogDel on AdtFields for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtFields', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'GntNo', Id, @Action, convert(nvarchar(4000), [GntNo]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'GntDescription', Id, @Action, convert(nvarchar(4000), [GntDescription]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocGroupId', Id, @Action, convert(nvarchar(4000), [DocGroupId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasSmr', Id, @Action, convert(nvarchar(4000), [HasSmr]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasTrn', Id, @Action, convert(nvarchar(4000), [HasTrn]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasAnlDt', Id, @Action, convert(nvarchar(4000), [HasAnlDt]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasSlcClc', Id, @Action, convert(nvarchar(4000), [HasSlcClc]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IsRsl', Id, @Action, convert(nvarchar(4000), [IsRsl]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSummary', Id, @Action, convert(nvarchar(4000), [RslSummary]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AcnAnlDtDocumentId', Id, @Action, convert(nvarchar(4000), [AcnAnlDtDocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AcnSlcClcDocumentId', Id, @Action, convert(nvarchar(4000), [AcnSlcClcDocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AcnTrnDocumentId', Id, @Action, convert(nvarchar(4000), [AcnTrnDocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgDocumentId', Id, @Action, convert(nvarchar(4000), [AdtPrgDocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmrDocumentId', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrDocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtRslGnrDocumentId', Id, @Action, convert(nvarchar(4000), [AdtRslGnrDocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrDescription', Id, @Action, convert(nvarchar(4000), [RslSmrDescription]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSelection', Id, @Action, convert(nvarchar(4000), [RslSmrExpSelection]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSlcAmount', Id, @Action, convert(nvarchar(4000), [RslSmrExpSlcAmount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrMstAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrMstAgreed]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrCrcAgreed]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCorrected', Id, @Action, convert(nvarchar(4000), [RslSmrCorrected]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcVrfDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcVrfDate], 120), '-', '.'), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtFldAssertionsLogIns on AdtFldAssertions for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtFldAssertions', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from inserted
	where [AdtFieldId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AssertionId', Id, @Action, convert(nvarchar(4000), [AssertionId]), @UserId
	from inserted
	where [AssertionId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
	from inserted
	where [Conclusion] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtFldAssertionsLogUpd on AdtFldAssertions for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtFldAssertions', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([AdtFieldId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
		from inserted

	if update([AssertionId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AssertionId', Id, @Action, convert(nvarchar(4000), [AssertionId]), @UserId
		from inserted

	if update([Conclusion])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtFldAssertionsLogDel on AdtFldAssertions for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtFldAssertions', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AssertionId', Id, @Action, convert(nvarchar(4000), [AssertionId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtPrgSmmTypesLogIns on AdtPrgSmmTypes for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtPrgSmmTypes', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtPrgSmmTypesLogUpd on AdtPrgSmmTypes for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtPrgSmmTypes', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtPrgSmmTypesLogDel on AdtPrgSmmTypes for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtPrgSmmTypes', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtPrgSummaryLogIns on AdtPrgSummary for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtPrgSummary', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from inserted
	where [AdtFieldId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmmTypeId', Id, @Action, convert(nvarchar(4000), [AdtPrgSmmTypeId]), @UserId
	from inserted
	where [AdtPrgSmmTypeId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from inserted
	where [Comment] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtPrgSummaryLogUpd on AdtPrgSummary for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtPrgSummary', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([AdtFieldId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
		from inserted

	if update([AdtPrgSmmTypeId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtPrgSmmTypeId', Id, @Action, convert(nvarchar(4000), [AdtPrgSmmTypeId]), @UserId
		from inserted

	if update([Comment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtPrgSummaryLogDel on AdtPrgSummary for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtPrgSummary', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmmTypeId', Id, @Action, convert(nvarchar(4000), [AdtPrgSmmTypeId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtProceduresLogIns on AdtProcedures for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtProcedures', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from inserted
	where [Group] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from inserted
	where [AdtFieldId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AssertionId', Id, @Action, convert(nvarchar(4000), [AssertionId]), @UserId
	from inserted
	where [AssertionId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
	from inserted
	where [DocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
	from inserted
	where [MtdReference] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from inserted
	where [Comment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Sum', Id, @Action, convert(nvarchar(4000), [Sum]), @UserId
	from inserted
	where [Sum] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
	from inserted
	where [Conclusion] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcUserId', Id, @Action, convert(nvarchar(4000), [ExcUserId]), @UserId
	from inserted
	where [ExcUserId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Executed', Id, @Action, convert(nvarchar(4000), [Executed]), @UserId
	from inserted
	where [Executed] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcDate', Id, @Action, replace(convert(nvarchar(19), [ExcDate], 120), '-', '.'), @UserId
	from inserted
	where [ExcDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcDuration', Id, @Action, convert(nvarchar(4000), [ExcDuration]), @UserId
	from inserted
	where [ExcDuration] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'VrfUserId', Id, @Action, convert(nvarchar(4000), [VrfUserId]), @UserId
	from inserted
	where [VrfUserId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Verified', Id, @Action, convert(nvarchar(4000), [Verified]), @UserId
	from inserted
	where [Verified] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'VrfDate', Id, @Action, replace(convert(nvarchar(19), [VrfDate], 120), '-', '.'), @UserId
	from inserted
	where [VrfDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'VrfDuration', Id, @Action, convert(nvarchar(4000), [VrfDuration]), @UserId
	from inserted
	where [VrfDuration] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'TrgDate', Id, @Action, replace(convert(nvarchar(19), [TrgDate], 120), '-', '.'), @UserId
	from inserted
	where [TrgDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'TrgDuration', Id, @Action, convert(nvarchar(4000), [TrgDuration]), @UserId
	from inserted
	where [TrgDuration] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtProceduresLogUpd on AdtProcedures for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtProcedures', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Group])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([AdtFieldId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
		from inserted

	if update([AssertionId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AssertionId', Id, @Action, convert(nvarchar(4000), [AssertionId]), @UserId
		from inserted

	if update([DocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
		from inserted

	if update([MtdReference])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
		from inserted

	if update([Comment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
		from inserted

	if update([Sum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Sum', Id, @Action, convert(nvarchar(4000), [Sum]), @UserId
		from inserted

	if update([Conclusion])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
		from inserted

	if update([ExcUserId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ExcUserId', Id, @Action, convert(nvarchar(4000), [ExcUserId]), @UserId
		from inserted

	if update([Executed])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Executed', Id, @Action, convert(nvarchar(4000), [Executed]), @UserId
		from inserted

	if update([ExcDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ExcDate', Id, @Action, replace(convert(nvarchar(19), [ExcDate], 120), '-', '.'), @UserId
		from inserted

	if update([ExcDuration])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ExcDuration', Id, @Action, convert(nvarchar(4000), [ExcDuration]), @UserId
		from inserted

	if update([VrfUserId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'VrfUserId', Id, @Action, convert(nvarchar(4000), [VrfUserId]), @UserId
		from inserted

	if update([Verified])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Verified', Id, @Action, convert(nvarchar(4000), [Verified]), @UserId
		from inserted

	if update([VrfDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'VrfDate', Id, @Action, replace(convert(nvarchar(19), [VrfDate], 120), '-', '.'), @UserId
		from inserted

	if update([VrfDuration])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'VrfDuration', Id, @Action, convert(nvarchar(4000), [VrfDuration]), @UserId
		from inserted

	if update([TrgDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'TrgDate', Id, @Action, replace(convert(nvarchar(19), [TrgDate], 120), '-', '.'), @UserId
		from inserted

	if update([TrgDuration])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'TrgDuration', Id, @Action, convert(nvarchar(4000), [TrgDuration]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAdtProceduresLogDel on AdtProcedures for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'AdtProcedures', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtFieldId', Id, @Action, convert(nvarchar(4000), [AdtFieldId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AssertionId', Id, @Action, convert(nvarchar(4000), [AssertionId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Sum', Id, @Action, convert(nvarchar(4000), [Sum]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcUserId', Id, @Action, convert(nvarchar(4000), [ExcUserId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Executed', Id, @Action, convert(nvarchar(4000), [Executed]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcDate', Id, @Action, replace(convert(nvarchar(19), [ExcDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcDuration', Id, @Action, convert(nvarchar(4000), [ExcDuration]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'VrfUserId', Id, @Action, convert(nvarchar(4000), [VrfUserId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Verified', Id, @Action, convert(nvarchar(4000), [Verified]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'VrfDate', Id, @Action, replace(convert(nvarchar(19), [VrfDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'VrfDuration', Id, @Action, convert(nvarchar(4000), [VrfDuration]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'TrgDate', Id, @Action, replace(convert(nvarchar(19), [TrgDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'TrgDuration', Id, @Action, convert(nvarchar(4000), [TrgDuration]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAssertionsLogIns on Assertions for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Assertions', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
	from inserted
	where [MtdReference] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAssertionsLogUpd on Assertions for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Assertions', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([MtdReference])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrAssertionsLogDel on Assertions for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Assertions', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrBlnProfitLogIns on BlnProfit for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'BlnProfit', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Code', Id, @Action, convert(nvarchar(4000), [Code]), @UserId
	from inserted
	where [Code] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
	from inserted
	where [Name] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Type', Id, @Action, convert(nvarchar(4000), [Type]), @UserId
	from inserted
	where [Type] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CodeType', Id, @Action, convert(nvarchar(4000), [CodeType]), @UserId
	from inserted
	where [CodeType] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SortType', Id, @Action, convert(nvarchar(4000), [SortType]), @UserId
	from inserted
	where [SortType] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Accumulative', Id, @Action, convert(nvarchar(4000), [Accumulative]), @UserId
	from inserted
	where [Accumulative] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from inserted
	where [Debit] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlGroupId', Id, @Action, convert(nvarchar(4000), [SgnLvlGroupId]), @UserId
	from inserted
	where [SgnLvlGroupId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlIntAmount', Id, @Action, convert(nvarchar(4000), [SgnLvlIntAmount]), @UserId
	from inserted
	where [SgnLvlIntAmount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmrGroup', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrGroup]), @UserId
	from inserted
	where [AdtPrgSmrGroup] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmrComment', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrComment]), @UserId
	from inserted
	where [AdtPrgSmrComment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'LstYrFnnDtSum', Id, @Action, convert(nvarchar(4000), [LstYrFnnDtSum]), @UserId
	from inserted
	where [LstYrFnnDtSum] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnBlnBfrAdtSum', Id, @Action, convert(nvarchar(4000), [ClnBlnBfrAdtSum]), @UserId
	from inserted
	where [ClnBlnBfrAdtSum] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumBfr1', Id, @Action, convert(nvarchar(4000), [SumBfr1]), @UserId
	from inserted
	where [SumBfr1] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumBfr2', Id, @Action, convert(nvarchar(4000), [SumBfr2]), @UserId
	from inserted
	where [SumBfr2] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumBfr3', Id, @Action, convert(nvarchar(4000), [SumBfr3]), @UserId
	from inserted
	where [SumBfr3] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumPrognosis', Id, @Action, convert(nvarchar(4000), [SumPrognosis]), @UserId
	from inserted
	where [SumPrognosis] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtYrPrognosisSum', Id, @Action, convert(nvarchar(4000), [AdtYrPrognosisSum]), @UserId
	from inserted
	where [AdtYrPrognosisSum] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSelection', Id, @Action, convert(nvarchar(4000), [RslSmrExpSelection]), @UserId
	from inserted
	where [RslSmrExpSelection] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSlcAmount', Id, @Action, convert(nvarchar(4000), [RslSmrExpSlcAmount]), @UserId
	from inserted
	where [RslSmrExpSlcAmount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrMstAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrMstAgreed]), @UserId
	from inserted
	where [RslSmrMstAgreed] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrCrcAgreed]), @UserId
	from inserted
	where [RslSmrCrcAgreed] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcDate], 120), '-', '.'), @UserId
	from inserted
	where [RslSmrCrcDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCorrected', Id, @Action, convert(nvarchar(4000), [RslSmrCorrected]), @UserId
	from inserted
	where [RslSmrCorrected] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcVrfDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcVrfDate], 120), '-', '.'), @UserId
	from inserted
	where [RslSmrCrcVrfDate] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrBlnProfitLogUpd on BlnProfit for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'BlnProfit', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([Code])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Code', Id, @Action, convert(nvarchar(4000), [Code]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Name])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
		from inserted

	if update([Type])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Type', Id, @Action, convert(nvarchar(4000), [Type]), @UserId
		from inserted

	if update([CodeType])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CodeType', Id, @Action, convert(nvarchar(4000), [CodeType]), @UserId
		from inserted

	if update([SortType])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SortType', Id, @Action, convert(nvarchar(4000), [SortType]), @UserId
		from inserted

	if update([Accumulative])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Accumulative', Id, @Action, convert(nvarchar(4000), [Accumulative]), @UserId
		from inserted

	if update([Debit])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
		from inserted

	if update([SgnLvlGroupId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnLvlGroupId', Id, @Action, convert(nvarchar(4000), [SgnLvlGroupId]), @UserId
		from inserted

	if update([SgnLvlIntAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnLvlIntAmount', Id, @Action, convert(nvarchar(4000), [SgnLvlIntAmount]), @UserId
		from inserted

	if update([AdtPrgSmrGroup])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtPrgSmrGroup', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrGroup]), @UserId
		from inserted

	if update([AdtPrgSmrComment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtPrgSmrComment', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrComment]), @UserId
		from inserted

	if update([LstYrFnnDtSum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'LstYrFnnDtSum', Id, @Action, convert(nvarchar(4000), [LstYrFnnDtSum]), @UserId
		from inserted

	if update([ClnBlnBfrAdtSum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ClnBlnBfrAdtSum', Id, @Action, convert(nvarchar(4000), [ClnBlnBfrAdtSum]), @UserId
		from inserted

	if update([SumBfr1])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SumBfr1', Id, @Action, convert(nvarchar(4000), [SumBfr1]), @UserId
		from inserted

	if update([SumBfr2])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SumBfr2', Id, @Action, convert(nvarchar(4000), [SumBfr2]), @UserId
		from inserted

	if update([SumBfr3])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SumBfr3', Id, @Action, convert(nvarchar(4000), [SumBfr3]), @UserId
		from inserted

	if update([SumPrognosis])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SumPrognosis', Id, @Action, convert(nvarchar(4000), [SumPrognosis]), @UserId
		from inserted

	if update([AdtYrPrognosisSum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtYrPrognosisSum', Id, @Action, convert(nvarchar(4000), [AdtYrPrognosisSum]), @UserId
		from inserted

	if update([RslSmrExpSelection])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrExpSelection', Id, @Action, convert(nvarchar(4000), [RslSmrExpSelection]), @UserId
		from inserted

	if update([RslSmrExpSlcAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrExpSlcAmount', Id, @Action, convert(nvarchar(4000), [RslSmrExpSlcAmount]), @UserId
		from inserted

	if update([RslSmrMstAgreed])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrMstAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrMstAgreed]), @UserId
		from inserted

	if update([RslSmrCrcAgreed])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCrcAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrCrcAgreed]), @UserId
		from inserted

	if update([RslSmrCrcDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCrcDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcDate], 120), '-', '.'), @UserId
		from inserted

	if update([RslSmrCorrected])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCorrected', Id, @Action, convert(nvarchar(4000), [RslSmrCorrected]), @UserId
		from inserted

	if update([RslSmrCrcVrfDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RslSmrCrcVrfDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcVrfDate], 120), '-', '.'), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrBlnProfitLogDel on BlnProfit for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'BlnProfit', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Code', Id, @Action, convert(nvarchar(4000), [Code]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Type', Id, @Action, convert(nvarchar(4000), [Type]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CodeType', Id, @Action, convert(nvarchar(4000), [CodeType]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SortType', Id, @Action, convert(nvarchar(4000), [SortType]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Accumulative', Id, @Action, convert(nvarchar(4000), [Accumulative]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlGroupId', Id, @Action, convert(nvarchar(4000), [SgnLvlGroupId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlIntAmount', Id, @Action, convert(nvarchar(4000), [SgnLvlIntAmount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmrGroup', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrGroup]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtPrgSmrComment', Id, @Action, convert(nvarchar(4000), [AdtPrgSmrComment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'LstYrFnnDtSum', Id, @Action, convert(nvarchar(4000), [LstYrFnnDtSum]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnBlnBfrAdtSum', Id, @Action, convert(nvarchar(4000), [ClnBlnBfrAdtSum]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumBfr1', Id, @Action, convert(nvarchar(4000), [SumBfr1]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumBfr2', Id, @Action, convert(nvarchar(4000), [SumBfr2]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumBfr3', Id, @Action, convert(nvarchar(4000), [SumBfr3]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SumPrognosis', Id, @Action, convert(nvarchar(4000), [SumPrognosis]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtYrPrognosisSum', Id, @Action, convert(nvarchar(4000), [AdtYrPrognosisSum]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSelection', Id, @Action, convert(nvarchar(4000), [RslSmrExpSelection]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrExpSlcAmount', Id, @Action, convert(nvarchar(4000), [RslSmrExpSlcAmount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrMstAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrMstAgreed]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcAgreed', Id, @Action, convert(nvarchar(4000), [RslSmrCrcAgreed]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCorrected', Id, @Action, convert(nvarchar(4000), [RslSmrCorrected]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RslSmrCrcVrfDate', Id, @Action, replace(convert(nvarchar(19), [RslSmrCrcVrfDate], 120), '-', '.'), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCnsDtLinesLogIns on CnsDtLines for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CnsDtLines', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CnsDtTypeId', Id, @Action, convert(nvarchar(4000), [CnsDtTypeId]), @UserId
	from inserted
	where [CnsDtTypeId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Date', Id, @Action, replace(convert(nvarchar(19), [Date], 120), '-', '.'), @UserId
	from inserted
	where [Date] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'NoTitle', Id, @Action, convert(nvarchar(4000), [NoTitle]), @UserId
	from inserted
	where [NoTitle] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from inserted
	where [Comment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Note', Id, @Action, convert(nvarchar(4000), [Note]), @UserId
	from inserted
	where [Note] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCnsDtLinesLogUpd on CnsDtLines for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CnsDtLines', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([CnsDtTypeId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CnsDtTypeId', Id, @Action, convert(nvarchar(4000), [CnsDtTypeId]), @UserId
		from inserted

	if update([Date])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Date', Id, @Action, replace(convert(nvarchar(19), [Date], 120), '-', '.'), @UserId
		from inserted

	if update([NoTitle])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'NoTitle', Id, @Action, convert(nvarchar(4000), [NoTitle]), @UserId
		from inserted

	if update([Comment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
		from inserted

	if update([Note])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Note', Id, @Action, convert(nvarchar(4000), [Note]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCnsDtLinesLogDel on CnsDtLines for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CnsDtLines', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CnsDtTypeId', Id, @Action, convert(nvarchar(4000), [CnsDtTypeId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Date', Id, @Action, replace(convert(nvarchar(19), [Date], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'NoTitle', Id, @Action, convert(nvarchar(4000), [NoTitle]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Note', Id, @Action, convert(nvarchar(4000), [Note]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCnsDtTypesLogIns on CnsDtTypes for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CnsDtTypes', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCnsDtTypesLogUpd on CnsDtTypes for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CnsDtTypes', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCnsDtTypesLogDel on CnsDtTypes for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CnsDtTypes', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCshAuditLogIns on CshAudit for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CshAudit', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Date', Id, @Action, replace(convert(nvarchar(19), [Date], 120), '-', '.'), @UserId
	from inserted
	where [Date] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IncAmount', Id, @Action, convert(nvarchar(4000), [IncAmount]), @UserId
	from inserted
	where [IncAmount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExpAmount', Id, @Action, convert(nvarchar(4000), [ExpAmount]), @UserId
	from inserted
	where [ExpAmount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Notes', Id, @Action, convert(nvarchar(4000), [Notes]), @UserId
	from inserted
	where [Notes] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCshAuditLogUpd on CshAudit for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CshAudit', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Date])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Date', Id, @Action, replace(convert(nvarchar(19), [Date], 120), '-', '.'), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([IncAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IncAmount', Id, @Action, convert(nvarchar(4000), [IncAmount]), @UserId
		from inserted

	if update([ExpAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ExpAmount', Id, @Action, convert(nvarchar(4000), [ExpAmount]), @UserId
		from inserted

	if update([Notes])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Notes', Id, @Action, convert(nvarchar(4000), [Notes]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCshAuditLogDel on CshAudit for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CshAudit', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Date', Id, @Action, replace(convert(nvarchar(19), [Date], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IncAmount', Id, @Action, convert(nvarchar(4000), [IncAmount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExpAmount', Id, @Action, convert(nvarchar(4000), [ExpAmount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Notes', Id, @Action, convert(nvarchar(4000), [Notes]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCshNotesLogIns on CshNotes for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CshNotes', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Amount', Id, @Action, convert(nvarchar(4000), [Amount]), @UserId
	from inserted
	where [Amount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Quantity', Id, @Action, convert(nvarchar(4000), [Quantity]), @UserId
	from inserted
	where [Quantity] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCshNotesLogUpd on CshNotes for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CshNotes', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Amount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Amount', Id, @Action, convert(nvarchar(4000), [Amount]), @UserId
		from inserted

	if update([Quantity])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Quantity', Id, @Action, convert(nvarchar(4000), [Quantity]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCshNotesLogDel on CshNotes for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CshNotes', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Amount', Id, @Action, convert(nvarchar(4000), [Amount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Quantity', Id, @Action, convert(nvarchar(4000), [Quantity]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCstBsnInfoLogIns on CstBsnInfo for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CstBsnInfo', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from inserted
	where [Group] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Estimation', Id, @Action, convert(nvarchar(4000), [Estimation]), @UserId
	from inserted
	where [Estimation] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from inserted
	where [Comment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
	from inserted
	where [Memorandum] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCstBsnInfoLogUpd on CstBsnInfo for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CstBsnInfo', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Group])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([Estimation])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Estimation', Id, @Action, convert(nvarchar(4000), [Estimation]), @UserId
		from inserted

	if update([Comment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
		from inserted

	if update([Memorandum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrCstBsnInfoLogDel on CstBsnInfo for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'CstBsnInfo', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Estimation', Id, @Action, convert(nvarchar(4000), [Estimation]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrDocGroupsLogIns on DocGroups for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'DocGroups', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrDocGroupsLogUpd on DocGroups for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'DocGroups', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrDocGroupsLogDel on DocGroups for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'DocGroups', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrDocumentsLogIns on Documents for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Documents', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocGroupId', Id, @Action, convert(nvarchar(4000), [DocGroupId]), @UserId
	from inserted
	where [DocGroupId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocCode', Id, @Action, convert(nvarchar(4000), [DocCode]), @UserId
	from inserted
	where [DocCode] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntDescription', Id, @Action, convert(nvarchar(4000), [CntDescription]), @UserId
	from inserted
	where [CntDescription] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'WebFrmFlName', Id, @Action, convert(nvarchar(4000), [WebFrmFlName]), @UserId
	from inserted
	where [WebFrmFlName] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IsExternal', Id, @Action, convert(nvarchar(4000), [IsExternal]), @UserId
	from inserted
	where [IsExternal] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasRsrRmr', Id, @Action, convert(nvarchar(4000), [HasRsrRmr]), @UserId
	from inserted
	where [HasRsrRmr] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RsrRmrAdtConclusion', Id, @Action, convert(nvarchar(4000), [RsrRmrAdtConclusion]), @UserId
	from inserted
	where [RsrRmrAdtConclusion] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RsrRmrAdtReport', Id, @Action, convert(nvarchar(4000), [RsrRmrAdtReport]), @UserId
	from inserted
	where [RsrRmrAdtReport] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RsrRmrLtrDirection', Id, @Action, convert(nvarchar(4000), [RsrRmrLtrDirection]), @UserId
	from inserted
	where [RsrRmrLtrDirection] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from inserted
	where [Comment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
	from inserted
	where [Conclusion] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrDocumentsLogUpd on Documents for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Documents', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([DocGroupId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DocGroupId', Id, @Action, convert(nvarchar(4000), [DocGroupId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([DocCode])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DocCode', Id, @Action, convert(nvarchar(4000), [DocCode]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([CntDescription])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CntDescription', Id, @Action, convert(nvarchar(4000), [CntDescription]), @UserId
		from inserted

	if update([WebFrmFlName])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'WebFrmFlName', Id, @Action, convert(nvarchar(4000), [WebFrmFlName]), @UserId
		from inserted

	if update([IsExternal])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IsExternal', Id, @Action, convert(nvarchar(4000), [IsExternal]), @UserId
		from inserted

	if update([HasRsrRmr])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'HasRsrRmr', Id, @Action, convert(nvarchar(4000), [HasRsrRmr]), @UserId
		from inserted

	if update([RsrRmrAdtConclusion])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RsrRmrAdtConclusion', Id, @Action, convert(nvarchar(4000), [RsrRmrAdtConclusion]), @UserId
		from inserted

	if update([RsrRmrAdtReport])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RsrRmrAdtReport', Id, @Action, convert(nvarchar(4000), [RsrRmrAdtReport]), @UserId
		from inserted

	if update([RsrRmrLtrDirection])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RsrRmrLtrDirection', Id, @Action, convert(nvarchar(4000), [RsrRmrLtrDirection]), @UserId
		from inserted

	if update([Comment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
		from inserted

	if update([Conclusion])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrDocumentsLogDel on Documents for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Documents', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocGroupId', Id, @Action, convert(nvarchar(4000), [DocGroupId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocCode', Id, @Action, convert(nvarchar(4000), [DocCode]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntDescription', Id, @Action, convert(nvarchar(4000), [CntDescription]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'WebFrmFlName', Id, @Action, convert(nvarchar(4000), [WebFrmFlName]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IsExternal', Id, @Action, convert(nvarchar(4000), [IsExternal]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HasRsrRmr', Id, @Action, convert(nvarchar(4000), [HasRsrRmr]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RsrRmrAdtConclusion', Id, @Action, convert(nvarchar(4000), [RsrRmrAdtConclusion]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RsrRmrAdtReport', Id, @Action, convert(nvarchar(4000), [RsrRmrAdtReport]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RsrRmrLtrDirection', Id, @Action, convert(nvarchar(4000), [RsrRmrLtrDirection]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Conclusion', Id, @Action, convert(nvarchar(4000), [Conclusion]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrIntCstDataLogIns on IntCstData for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'IntCstData', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from inserted
	where [Group] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Data', Id, @Action, convert(nvarchar(4000), [Data]), @UserId
	from inserted
	where [Data] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
	from inserted
	where [Memorandum] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrIntCstDataLogUpd on IntCstData for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'IntCstData', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Group])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([Data])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Data', Id, @Action, convert(nvarchar(4000), [Data]), @UserId
		from inserted

	if update([Memorandum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrIntCstDataLogDel on IntCstData for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'IntCstData', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Data', Id, @Action, convert(nvarchar(4000), [Data]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrPsbDoAdtEstimationsLogIns on PsbDoAdtEstimations for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'PsbDoAdtEstimations', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from inserted
	where [Group] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Estimation', Id, @Action, convert(nvarchar(4000), [Estimation]), @UserId
	from inserted
	where [Estimation] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
	from inserted
	where [Memorandum] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrPsbDoAdtEstimationsLogUpd on PsbDoAdtEstimations for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'PsbDoAdtEstimations', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Group])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([Estimation])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Estimation', Id, @Action, convert(nvarchar(4000), [Estimation]), @UserId
		from inserted

	if update([Memorandum])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrPsbDoAdtEstimationsLogDel on PsbDoAdtEstimations for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'PsbDoAdtEstimations', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Estimation', Id, @Action, convert(nvarchar(4000), [Estimation]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Memorandum', Id, @Action, convert(nvarchar(4000), [Memorandum]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQstDocGroupsLogIns on QstDocGroups for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'QstDocGroups', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQstDocGroupsLogUpd on QstDocGroups for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'QstDocGroups', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQstDocGroupsLogDel on QstDocGroups for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'QstDocGroups', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQstDocumentsLogIns on QstDocuments for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'QstDocuments', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'QstDocGroupId', Id, @Action, convert(nvarchar(4000), [QstDocGroupId]), @UserId
	from inserted
	where [QstDocGroupId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntDescription', Id, @Action, convert(nvarchar(4000), [CntDescription]), @UserId
	from inserted
	where [CntDescription] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SourceQuestionCode', Id, @Action, convert(nvarchar(4000), [SourceQuestionCode]), @UserId
	from inserted
	where [SourceQuestionCode] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQstDocumentsLogUpd on QstDocuments for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'QstDocuments', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([QstDocGroupId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'QstDocGroupId', Id, @Action, convert(nvarchar(4000), [QstDocGroupId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([CntDescription])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CntDescription', Id, @Action, convert(nvarchar(4000), [CntDescription]), @UserId
		from inserted

	if update([SourceQuestionCode])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SourceQuestionCode', Id, @Action, convert(nvarchar(4000), [SourceQuestionCode]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQstDocumentsLogDel on QstDocuments for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'QstDocuments', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'QstDocGroupId', Id, @Action, convert(nvarchar(4000), [QstDocGroupId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntDescription', Id, @Action, convert(nvarchar(4000), [CntDescription]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SourceQuestionCode', Id, @Action, convert(nvarchar(4000), [SourceQuestionCode]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQuestionariesLogIns on Questionaries for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Questionaries', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
	from inserted
	where [DocumentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from inserted
	where [Group] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Question', Id, @Action, convert(nvarchar(4000), [Question]), @UserId
	from inserted
	where [Question] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Answer', Id, @Action, convert(nvarchar(4000), [Answer]), @UserId
	from inserted
	where [Answer] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
	from inserted
	where [MtdReference] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQuestionariesLogUpd on Questionaries for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Questionaries', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([DocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Group])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
		from inserted

	if update([Question])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Question', Id, @Action, convert(nvarchar(4000), [Question]), @UserId
		from inserted

	if update([Answer])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Answer', Id, @Action, convert(nvarchar(4000), [Answer]), @UserId
		from inserted

	if update([MtdReference])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrQuestionariesLogDel on Questionaries for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Questionaries', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Question', Id, @Action, convert(nvarchar(4000), [Question]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Answer', Id, @Action, convert(nvarchar(4000), [Answer]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MtdReference', Id, @Action, convert(nvarchar(4000), [MtdReference]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSclScrTurnoversLogIns on SclScrTurnovers for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SclScrTurnovers', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MonthId', Id, @Action, convert(nvarchar(4000), [MonthId]), @UserId
	from inserted
	where [MonthId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from inserted
	where [Debit] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Credit', Id, @Action, convert(nvarchar(4000), [Credit]), @UserId
	from inserted
	where [Credit] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSclScrTurnoversLogUpd on SclScrTurnovers for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SclScrTurnovers', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([MonthId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'MonthId', Id, @Action, convert(nvarchar(4000), [MonthId]), @UserId
		from inserted

	if update([Debit])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
		from inserted

	if update([Credit])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Credit', Id, @Action, convert(nvarchar(4000), [Credit]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSclScrTurnoversLogDel on SclScrTurnovers for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SclScrTurnovers', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MonthId', Id, @Action, convert(nvarchar(4000), [MonthId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Debit', Id, @Action, convert(nvarchar(4000), [Debit]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Credit', Id, @Action, convert(nvarchar(4000), [Credit]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSettingsLogIns on Settings for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Settings', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Version', Id, @Action, convert(nvarchar(4000), [Version]), @UserId
	from inserted
	where [Version] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Status', Id, @Action, convert(nvarchar(4000), [Status]), @UserId
	from inserted
	where [Status] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Year', Id, @Action, convert(nvarchar(4000), [Year]), @UserId
	from inserted
	where [Year] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtCmpName', Id, @Action, convert(nvarchar(4000), [AdtCmpName]), @UserId
	from inserted
	where [AdtCmpName] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnCmpName', Id, @Action, convert(nvarchar(4000), [ClnCmpName]), @UserId
	from inserted
	where [ClnCmpName] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Task', Id, @Action, convert(nvarchar(4000), [Task]), @UserId
	from inserted
	where [Task] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'FileNo', Id, @Action, convert(nvarchar(4000), [FileNo]), @UserId
	from inserted
	where [FileNo] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcServer', Id, @Action, convert(nvarchar(4000), [SrcServer]), @UserId
	from inserted
	where [SrcServer] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcUserId', Id, @Action, convert(nvarchar(4000), [SrcUserId]), @UserId
	from inserted
	where [SrcUserId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcImpDtTime', Id, @Action, replace(convert(nvarchar(19), [SrcImpDtTime], 120), '-', '.'), @UserId
	from inserted
	where [SrcImpDtTime] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcExpDtTime', Id, @Action, replace(convert(nvarchar(19), [SrcExpDtTime], 120), '-', '.'), @UserId
	from inserted
	where [SrcExpDtTime] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SclScrPblAccountId', Id, @Action, convert(nvarchar(4000), [SclScrPblAccountId]), @UserId
	from inserted
	where [SclScrPblAccountId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SclScrIntBalance', Id, @Action, convert(nvarchar(4000), [SclScrIntBalance]), @UserId
	from inserted
	where [SclScrIntBalance] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SclScrEndBalance', Id, @Action, convert(nvarchar(4000), [SclScrEndBalance]), @UserId
	from inserted
	where [SclScrEndBalance] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlsIncBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsIncBlnProfitId]), @UserId
	from inserted
	where [SlsIncBlnProfitId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlsCstBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsCstBlnProfitId]), @UserId
	from inserted
	where [SlsCstBlnProfitId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlsExpBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsExpBlnProfitId]), @UserId
	from inserted
	where [SlsExpBlnProfitId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdmExpBlnProfitId', Id, @Action, convert(nvarchar(4000), [AdmExpBlnProfitId]), @UserId
	from inserted
	where [AdmExpBlnProfitId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlIntPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlIntPrmErrRate]), @UserId
	from inserted
	where [SgnLvlIntPrmErrRate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlIntMinPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlIntMinPrmErrRate]), @UserId
	from inserted
	where [SgnLvlIntMinPrmErrRate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlFnlPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlFnlPrmErrRate]), @UserId
	from inserted
	where [SgnLvlFnlPrmErrRate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlFnlMinPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlFnlMinPrmErrRate]), @UserId
	from inserted
	where [SgnLvlFnlMinPrmErrRate] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSettingsLogUpd on Settings for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Settings', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([Version])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Version', Id, @Action, convert(nvarchar(4000), [Version]), @UserId
		from inserted

	if update([Status])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Status', Id, @Action, convert(nvarchar(4000), [Status]), @UserId
		from inserted

	if update([Year])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Year', Id, @Action, convert(nvarchar(4000), [Year]), @UserId
		from inserted

	if update([AdtCmpName])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdtCmpName', Id, @Action, convert(nvarchar(4000), [AdtCmpName]), @UserId
		from inserted

	if update([ClnCmpName])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ClnCmpName', Id, @Action, convert(nvarchar(4000), [ClnCmpName]), @UserId
		from inserted

	if update([Task])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Task', Id, @Action, convert(nvarchar(4000), [Task]), @UserId
		from inserted

	if update([FileNo])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'FileNo', Id, @Action, convert(nvarchar(4000), [FileNo]), @UserId
		from inserted

	if update([SrcServer])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SrcServer', Id, @Action, convert(nvarchar(4000), [SrcServer]), @UserId
		from inserted

	if update([SrcUserId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SrcUserId', Id, @Action, convert(nvarchar(4000), [SrcUserId]), @UserId
		from inserted

	if update([SrcImpDtTime])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SrcImpDtTime', Id, @Action, replace(convert(nvarchar(19), [SrcImpDtTime], 120), '-', '.'), @UserId
		from inserted

	if update([SrcExpDtTime])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SrcExpDtTime', Id, @Action, replace(convert(nvarchar(19), [SrcExpDtTime], 120), '-', '.'), @UserId
		from inserted

	if update([SclScrPblAccountId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SclScrPblAccountId', Id, @Action, convert(nvarchar(4000), [SclScrPblAccountId]), @UserId
		from inserted

	if update([SclScrIntBalance])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SclScrIntBalance', Id, @Action, convert(nvarchar(4000), [SclScrIntBalance]), @UserId
		from inserted

	if update([SclScrEndBalance])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SclScrEndBalance', Id, @Action, convert(nvarchar(4000), [SclScrEndBalance]), @UserId
		from inserted

	if update([SlsIncBlnProfitId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SlsIncBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsIncBlnProfitId]), @UserId
		from inserted

	if update([SlsCstBlnProfitId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SlsCstBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsCstBlnProfitId]), @UserId
		from inserted

	if update([SlsExpBlnProfitId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SlsExpBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsExpBlnProfitId]), @UserId
		from inserted

	if update([AdmExpBlnProfitId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'AdmExpBlnProfitId', Id, @Action, convert(nvarchar(4000), [AdmExpBlnProfitId]), @UserId
		from inserted

	if update([SgnLvlIntPrmErrRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnLvlIntPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlIntPrmErrRate]), @UserId
		from inserted

	if update([SgnLvlIntMinPrmErrRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnLvlIntMinPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlIntMinPrmErrRate]), @UserId
		from inserted

	if update([SgnLvlFnlPrmErrRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnLvlFnlPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlFnlPrmErrRate]), @UserId
		from inserted

	if update([SgnLvlFnlMinPrmErrRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnLvlFnlMinPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlFnlMinPrmErrRate]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSettingsLogDel on Settings for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'Settings', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Version', Id, @Action, convert(nvarchar(4000), [Version]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Status', Id, @Action, convert(nvarchar(4000), [Status]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Year', Id, @Action, convert(nvarchar(4000), [Year]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdtCmpName', Id, @Action, convert(nvarchar(4000), [AdtCmpName]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ClnCmpName', Id, @Action, convert(nvarchar(4000), [ClnCmpName]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Task', Id, @Action, convert(nvarchar(4000), [Task]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'FileNo', Id, @Action, convert(nvarchar(4000), [FileNo]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcServer', Id, @Action, convert(nvarchar(4000), [SrcServer]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcUserId', Id, @Action, convert(nvarchar(4000), [SrcUserId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcImpDtTime', Id, @Action, replace(convert(nvarchar(19), [SrcImpDtTime], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SrcExpDtTime', Id, @Action, replace(convert(nvarchar(19), [SrcExpDtTime], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SclScrPblAccountId', Id, @Action, convert(nvarchar(4000), [SclScrPblAccountId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SclScrIntBalance', Id, @Action, convert(nvarchar(4000), [SclScrIntBalance]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SclScrEndBalance', Id, @Action, convert(nvarchar(4000), [SclScrEndBalance]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlsIncBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsIncBlnProfitId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlsCstBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsCstBlnProfitId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SlsExpBlnProfitId', Id, @Action, convert(nvarchar(4000), [SlsExpBlnProfitId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'AdmExpBlnProfitId', Id, @Action, convert(nvarchar(4000), [AdmExpBlnProfitId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlIntPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlIntPrmErrRate]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlIntMinPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlIntMinPrmErrRate]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlFnlPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlFnlPrmErrRate]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnLvlFnlMinPrmErrRate', Id, @Action, convert(nvarchar(4000), [SgnLvlFnlMinPrmErrRate]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnDstEvaluationsLogIns on SgnDstEvaluations for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnDstEvaluations', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from inserted
	where [Group] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
	from inserted
	where [Name] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HdrDescription', Id, @Action, convert(nvarchar(4000), [HdrDescription]), @UserId
	from inserted
	where [HdrDescription] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RskLvlEstimated', Id, @Action, convert(nvarchar(4000), [RskLvlEstimated]), @UserId
	from inserted
	where [RskLvlEstimated] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbRskLevel', Id, @Action, convert(nvarchar(4000), [InbRskLevel]), @UserId
	from inserted
	where [InbRskLevel] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbRskRFactor', Id, @Action, convert(nvarchar(4000), [InbRskRFactor]), @UserId
	from inserted
	where [InbRskRFactor] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbComment', Id, @Action, convert(nvarchar(4000), [InbComment]), @UserId
	from inserted
	where [InbComment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbConclusion', Id, @Action, convert(nvarchar(4000), [InbConclusion]), @UserId
	from inserted
	where [InbConclusion] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntRskLevel', Id, @Action, convert(nvarchar(4000), [CntRskLevel]), @UserId
	from inserted
	where [CntRskLevel] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntRskRFactor', Id, @Action, convert(nvarchar(4000), [CntRskRFactor]), @UserId
	from inserted
	where [CntRskRFactor] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntComment', Id, @Action, convert(nvarchar(4000), [CntComment]), @UserId
	from inserted
	where [CntComment] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntConclusion', Id, @Action, convert(nvarchar(4000), [CntConclusion]), @UserId
	from inserted
	where [CntConclusion] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstRskLevel', Id, @Action, convert(nvarchar(4000), [SgnDstRskLevel]), @UserId
	from inserted
	where [SgnDstRskLevel] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstRskRFactor', Id, @Action, convert(nvarchar(4000), [SgnDstRskRFactor]), @UserId
	from inserted
	where [SgnDstRskRFactor] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnDstEvaluationsLogUpd on SgnDstEvaluations for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnDstEvaluations', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Group])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
		from inserted

	if update([Name])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
		from inserted

	if update([HdrDescription])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'HdrDescription', Id, @Action, convert(nvarchar(4000), [HdrDescription]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([RskLvlEstimated])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RskLvlEstimated', Id, @Action, convert(nvarchar(4000), [RskLvlEstimated]), @UserId
		from inserted

	if update([InbRskLevel])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'InbRskLevel', Id, @Action, convert(nvarchar(4000), [InbRskLevel]), @UserId
		from inserted

	if update([InbRskRFactor])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'InbRskRFactor', Id, @Action, convert(nvarchar(4000), [InbRskRFactor]), @UserId
		from inserted

	if update([InbComment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'InbComment', Id, @Action, convert(nvarchar(4000), [InbComment]), @UserId
		from inserted

	if update([InbConclusion])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'InbConclusion', Id, @Action, convert(nvarchar(4000), [InbConclusion]), @UserId
		from inserted

	if update([CntRskLevel])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CntRskLevel', Id, @Action, convert(nvarchar(4000), [CntRskLevel]), @UserId
		from inserted

	if update([CntRskRFactor])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CntRskRFactor', Id, @Action, convert(nvarchar(4000), [CntRskRFactor]), @UserId
		from inserted

	if update([CntComment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CntComment', Id, @Action, convert(nvarchar(4000), [CntComment]), @UserId
		from inserted

	if update([CntConclusion])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'CntConclusion', Id, @Action, convert(nvarchar(4000), [CntConclusion]), @UserId
		from inserted

	if update([SgnDstRskLevel])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnDstRskLevel', Id, @Action, convert(nvarchar(4000), [SgnDstRskLevel]), @UserId
		from inserted

	if update([SgnDstRskRFactor])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnDstRskRFactor', Id, @Action, convert(nvarchar(4000), [SgnDstRskRFactor]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnDstEvaluationsLogDel on SgnDstEvaluations for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnDstEvaluations', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Name', Id, @Action, convert(nvarchar(4000), [Name]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'HdrDescription', Id, @Action, convert(nvarchar(4000), [HdrDescription]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RskLvlEstimated', Id, @Action, convert(nvarchar(4000), [RskLvlEstimated]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbRskLevel', Id, @Action, convert(nvarchar(4000), [InbRskLevel]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbRskRFactor', Id, @Action, convert(nvarchar(4000), [InbRskRFactor]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbComment', Id, @Action, convert(nvarchar(4000), [InbComment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'InbConclusion', Id, @Action, convert(nvarchar(4000), [InbConclusion]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntRskLevel', Id, @Action, convert(nvarchar(4000), [CntRskLevel]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntRskRFactor', Id, @Action, convert(nvarchar(4000), [CntRskRFactor]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntComment', Id, @Action, convert(nvarchar(4000), [CntComment]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'CntConclusion', Id, @Action, convert(nvarchar(4000), [CntConclusion]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstRskLevel', Id, @Action, convert(nvarchar(4000), [SgnDstRskLevel]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstRskRFactor', Id, @Action, convert(nvarchar(4000), [SgnDstRskRFactor]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnDstEvlItemsLogIns on SgnDstEvlItems for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnDstEvlItems', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from inserted
	where [ParentId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstEvaluationId', Id, @Action, convert(nvarchar(4000), [SgnDstEvaluationId]), @UserId
	from inserted
	where [SgnDstEvaluationId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from inserted
	where [Group] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from inserted
	where [Comment] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnDstEvlItemsLogUpd on SgnDstEvlItems for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnDstEvlItems', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([ParentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
		from inserted

	if update([SgnDstEvaluationId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'SgnDstEvaluationId', Id, @Action, convert(nvarchar(4000), [SgnDstEvaluationId]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Group])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([Comment])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnDstEvlItemsLogDel on SgnDstEvlItems for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnDstEvlItems', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ParentId', Id, @Action, convert(nvarchar(4000), [ParentId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'SgnDstEvaluationId', Id, @Action, convert(nvarchar(4000), [SgnDstEvaluationId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Group', Id, @Action, convert(nvarchar(4000), [Group]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Comment', Id, @Action, convert(nvarchar(4000), [Comment]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnLvlGroupsLogIns on SgnLvlGroups for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnLvlGroups', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from inserted
	where [Description] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MinRate', Id, @Action, convert(nvarchar(4000), [MinRate]), @UserId
	from inserted
	where [MinRate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MaxRate', Id, @Action, convert(nvarchar(4000), [MaxRate]), @UserId
	from inserted
	where [MaxRate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RtIncrement', Id, @Action, convert(nvarchar(4000), [RtIncrement]), @UserId
	from inserted
	where [RtIncrement] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntSgnLvlRate', Id, @Action, convert(nvarchar(4000), [IntSgnLvlRate]), @UserId
	from inserted
	where [IntSgnLvlRate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'FnlSgnLvlRate', Id, @Action, convert(nvarchar(4000), [FnlSgnLvlRate]), @UserId
	from inserted
	where [FnlSgnLvlRate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntAmount', Id, @Action, convert(nvarchar(4000), [IntAmount]), @UserId
	from inserted
	where [IntAmount] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntSgnLvlAmount', Id, @Action, convert(nvarchar(4000), [IntSgnLvlAmount]), @UserId
	from inserted
	where [IntSgnLvlAmount] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnLvlGroupsLogUpd on SgnLvlGroups for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnLvlGroups', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([Description])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
		from inserted

	if update([MinRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'MinRate', Id, @Action, convert(nvarchar(4000), [MinRate]), @UserId
		from inserted

	if update([MaxRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'MaxRate', Id, @Action, convert(nvarchar(4000), [MaxRate]), @UserId
		from inserted

	if update([RtIncrement])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'RtIncrement', Id, @Action, convert(nvarchar(4000), [RtIncrement]), @UserId
		from inserted

	if update([IntSgnLvlRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IntSgnLvlRate', Id, @Action, convert(nvarchar(4000), [IntSgnLvlRate]), @UserId
		from inserted

	if update([FnlSgnLvlRate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'FnlSgnLvlRate', Id, @Action, convert(nvarchar(4000), [FnlSgnLvlRate]), @UserId
		from inserted

	if update([IntAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IntAmount', Id, @Action, convert(nvarchar(4000), [IntAmount]), @UserId
		from inserted

	if update([IntSgnLvlAmount])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'IntSgnLvlAmount', Id, @Action, convert(nvarchar(4000), [IntSgnLvlAmount]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrSgnLvlGroupsLogDel on SgnLvlGroups for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'SgnLvlGroups', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Description', Id, @Action, convert(nvarchar(4000), [Description]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MinRate', Id, @Action, convert(nvarchar(4000), [MinRate]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'MaxRate', Id, @Action, convert(nvarchar(4000), [MaxRate]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'RtIncrement', Id, @Action, convert(nvarchar(4000), [RtIncrement]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntSgnLvlRate', Id, @Action, convert(nvarchar(4000), [IntSgnLvlRate]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'FnlSgnLvlRate', Id, @Action, convert(nvarchar(4000), [FnlSgnLvlRate]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntAmount', Id, @Action, convert(nvarchar(4000), [IntAmount]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'IntSgnLvlAmount', Id, @Action, convert(nvarchar(4000), [IntSgnLvlAmount]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrWrkAdtPlanLogIns on WrkAdtPlan for insert as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'WrkAdtPlan', @Action = 0, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from inserted
	where [Id] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from inserted
	where [No] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'WrkDescription', Id, @Action, convert(nvarchar(4000), [WrkDescription]), @UserId
	from inserted
	where [WrkDescription] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcUserId', Id, @Action, convert(nvarchar(4000), [ExcUserId]), @UserId
	from inserted
	where [ExcUserId] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcDate', Id, @Action, replace(convert(nvarchar(19), [ExcDate], 120), '-', '.'), @UserId
	from inserted
	where [ExcDate] is not null

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
	from inserted
	where [DocumentId] is not null
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrWrkAdtPlanLogUpd on WrkAdtPlan for update as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'WrkAdtPlan', @Action = 1, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	if update([Id])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
		from inserted

	if update([No])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
		from inserted

	if update([WrkDescription])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'WrkDescription', Id, @Action, convert(nvarchar(4000), [WrkDescription]), @UserId
		from inserted

	if update([ExcUserId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ExcUserId', Id, @Action, convert(nvarchar(4000), [ExcUserId]), @UserId
		from inserted

	if update([ExcDate])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'ExcDate', Id, @Action, replace(convert(nvarchar(19), [ExcDate], 120), '-', '.'), @UserId
		from inserted

	if update([DocumentId])
		insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
		select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
		from inserted
end try
begin catch
	execute spErrorHandler
end catch

go

create trigger mtrWrkAdtPlanLogDel on WrkAdtPlan for delete as
	if @@rowcount = 0
		return
begin try
	declare @DtTime datetime, @TableId dtTableId, @ColumnId dtColumnId, @RowId dtId, @Action dtLogAction, @UserId dtUserId

	select @DtTime = getdate(), @TableId = 'WrkAdtPlan', @Action = 2, @UserId = case when suser_sname() = 'sa' then null else suser_sname() end

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'Id', Id, @Action, convert(nvarchar(4000), [Id]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'No', Id, @Action, convert(nvarchar(4000), [No]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'WrkDescription', Id, @Action, convert(nvarchar(4000), [WrkDescription]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcUserId', Id, @Action, convert(nvarchar(4000), [ExcUserId]), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'ExcDate', Id, @Action, replace(convert(nvarchar(19), [ExcDate], 120), '-', '.'), @UserId
	from deleted

	insert into [Log] (DtTime, TableId, ColumnId, RowId, Action, Value, UserId)
	select @DtTime, @TableId, 'DocumentId', Id, @Action, convert(nvarchar(4000), [DocumentId]), @UserId
	from deleted
end try
begin catch
	execute spErrorHandler
end catch
