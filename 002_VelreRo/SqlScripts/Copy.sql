set identity_insert {1}AccAnlDtTypes on

insert into {1}AccAnlDtTypes (Id, Description)
select Id, Description
from {0}AccAnlDtTypes

set identity_insert {1}AccAnlDtTypes off

go

set identity_insert {1}AccAnlDtGroups on

insert into {1}AccAnlDtGroups (Id, Description, SgnCondition)
select Id, Description, SgnCondition
from {0}AccAnlDtGroups

set identity_insert {1}AccAnlDtGroups off

go

set identity_insert {1}AccAnlDtTypeGroups on

insert into {1}AccAnlDtTypeGroups (Id, AccAnlDtTypeId, AccAnlDtGroupId)
select Id, AccAnlDtTypeId, AccAnlDtGroupId
from {0}AccAnlDtTypeGroups

set identity_insert {1}AccAnlDtTypeGroups off

go

set identity_insert {1}AdtConclusions on

insert into {1}AdtConclusions (Id, [No], Description, Comment)
select Id, [No], Description, Comment
from {0}AdtConclusions

set identity_insert {1}AdtConclusions off

go

set identity_insert {1}DocGroups on

insert into {1}DocGroups (Id, ParentId, [No], Description)
select Id, ParentId, [No], Description
from {0}DocGroups

set identity_insert {1}DocGroups off

go

set identity_insert {1}Documents on

insert into {1}Documents (Id, DocGroupId, [No], DocCode, Description, CntDescription, WebFrmFlName, IsExternal, HasRsrRmr, RsrRmrAdtConclusion, RsrRmrAdtReport, RsrRmrLtrDirection, Comment, Conclusion)
select Id, DocGroupId, [No], DocCode, Description, CntDescription, WebFrmFlName, IsExternal, HasRsrRmr, RsrRmrAdtConclusion, RsrRmrAdtReport, RsrRmrLtrDirection, Comment, Conclusion
from {0}Documents

set identity_insert {1}Documents off

go

set identity_insert {1}CnsDtTypes on

insert into {1}CnsDtTypes (Id, Description)
select Id, Description
from {0}CnsDtTypes

set identity_insert {1}CnsDtTypes off

go

set identity_insert {1}CnsDtLines on

insert into {1}CnsDtLines (Id, CnsDtTypeId, [Date], NoTitle, Comment, Note)
select Id, CnsDtTypeId, [Date], NoTitle, Comment, Note
from {0}CnsDtLines

set identity_insert {1}CnsDtLines off

go

set identity_insert {1}SgnLvlGroups on

insert into {1}SgnLvlGroups (Id, [No], Description, MinRate, MaxRate, RtIncrement, IntSgnLvlRate, FnlSgnLvlRate, IntAmount, IntSgnLvlAmount)
select Id, [No], Description, MinRate, MaxRate, RtIncrement, IntSgnLvlRate, FnlSgnLvlRate, IntAmount, IntSgnLvlAmount
from {0}SgnLvlGroups

set identity_insert {1}SgnLvlGroups off

go

set identity_insert {1}AdtFields on

insert into {1}AdtFields (Id, [No], Description, GntNo, GntDescription, DocGroupId, HasSmr, HasTrn, HasAnlDt, HasSlcClc, IsRsl, RslSummary, AcnAnlDtDocumentId, AcnSlcClcDocumentId, AcnTrnDocumentId, AdtPrgDocumentId, AdtPrgSmrDocumentId, AdtRslGnrDocumentId, RslSmrDescription, RslSmrExpSelection, RslSmrExpSlcAmount, RslSmrMstAgreed, RslSmrCrcAgreed, RslSmrCrcDate, RslSmrCorrected, RslSmrCrcVrfDate)
select Id, [No], Description, GntNo, GntDescription, DocGroupId, HasSmr, HasTrn, HasAnlDt, HasSlcClc, IsRsl, RslSummary, AcnAnlDtDocumentId, AcnSlcClcDocumentId, AcnTrnDocumentId, AdtPrgDocumentId, AdtPrgSmrDocumentId, AdtRslGnrDocumentId, RslSmrDescription, RslSmrExpSelection, RslSmrExpSlcAmount, RslSmrMstAgreed, RslSmrCrcAgreed, RslSmrCrcDate, RslSmrCorrected, RslSmrCrcVrfDate
from {0}AdtFields

set identity_insert {1}AdtFields off

go

set identity_insert {1}AdtPrgSmmTypes on

insert into {1}AdtPrgSmmTypes (Id, Description)
select Id, Description
from {0}AdtPrgSmmTypes

set identity_insert {1}AdtPrgSmmTypes off

go

set identity_insert {1}AdtPrgSummary on

insert into {1}AdtPrgSummary (Id, AdtFieldId, AdtPrgSmmTypeId, Comment)
select Id, AdtFieldId, AdtPrgSmmTypeId, Comment
from {0}AdtPrgSummary

set identity_insert {1}AdtPrgSummary off

go

set identity_insert {1}Assertions on

insert into {1}Assertions (Id, Description, MtdReference)
select Id, Description, MtdReference
from {0}Assertions

set identity_insert {1}Assertions off

go

set identity_insert {1}AdtFldAssertions on

insert into {1}AdtFldAssertions (Id, AdtFieldId, AssertionId, Conclusion)
select Id, AdtFieldId, AssertionId, Conclusion
from {0}AdtFldAssertions

set identity_insert {1}AdtFldAssertions off

go

set identity_insert {1}AdtProcedures on

insert into {1}AdtProcedures (Id, ParentId, [No], [Group], Description, AdtFieldId, AssertionId, DocumentId, MtdReference, Comment, [Sum], Conclusion, ExcUserId, Executed, ExcDate, ExcDuration, VrfUserId, Verified, VrfDate, VrfDuration, TrgDate, TrgDuration)
select Id, ParentId, [No], [Group], Description, AdtFieldId, AssertionId, DocumentId, MtdReference, Comment, [Sum], Conclusion, ExcUserId, Executed, ExcDate, ExcDuration, VrfUserId, Verified, VrfDate, VrfDuration, TrgDate, TrgDuration
from {0}AdtProcedures

set identity_insert {1}AdtProcedures off

go

set identity_insert {1}Questionaries on

insert into {1}Questionaries (Id, ParentId, DocumentId, [No], [Group], Question, Answer, MtdReference)
select Id, ParentId, DocumentId, [No], [Group], Question, Answer, MtdReference
from {0}Questionaries

set identity_insert {1}Questionaries off

go

set identity_insert {1}QstDocGroups on

insert into {1}QstDocGroups (Id, ParentId, [No], Description)
select Id, ParentId, [No], Description
from {0}QstDocGroups

set identity_insert {1}QstDocGroups off

go

set identity_insert {1}QstDocuments on

insert into {1}QstDocuments (Id, QstDocGroupId, [No], Description, CntDescription, SourceQuestionCode)
select Id, QstDocGroupId, [No], Description, CntDescription, SourceQuestionCode
from {0}QstDocuments

set identity_insert {1}QstDocuments off

go

set identity_insert {1}IntCstData on

insert into {1}IntCstData (Id, ParentId, [No], [Group], Description, Data, Memorandum)
select Id, ParentId, [No], [Group], Description, Data, Memorandum
from {0}IntCstData

set identity_insert {1}IntCstData off

go

set identity_insert {1}CstBsnInfo on

insert into {1}CstBsnInfo (Id, ParentId, [No], [Group], Description, Estimation, Comment, Memorandum)
select Id, ParentId, [No], [Group], Description, Estimation, Comment, Memorandum
from {0}CstBsnInfo

set identity_insert {1}CstBsnInfo off

go

set identity_insert {1}PsbDoAdtEstimations on

insert into {1}PsbDoAdtEstimations (Id, ParentId, [No], [Group], Description, Estimation, Memorandum)
select Id, ParentId, [No], [Group], Description, Estimation, Memorandum
from {0}PsbDoAdtEstimations

set identity_insert {1}PsbDoAdtEstimations off

go

set identity_insert {1}SgnDstEvaluations on

insert into {1}SgnDstEvaluations (Id, ParentId, [No], [Group], Name, HdrDescription, Description, RskLvlEstimated, InbRskLevel, InbRskRFactor, InbComment, InbConclusion, CntRskLevel, CntRskRFactor, CntComment, CntConclusion, SgnDstRskLevel, SgnDstRskRFactor)
select Id, ParentId, [No], [Group], Name, HdrDescription, Description, RskLvlEstimated, InbRskLevel, InbRskRFactor, InbComment, InbConclusion, CntRskLevel, CntRskRFactor, CntComment, CntConclusion, SgnDstRskLevel, SgnDstRskRFactor
from {0}SgnDstEvaluations

set identity_insert {1}SgnDstEvaluations off

go

set identity_insert {1}SgnDstEvlItems on

insert into {1}SgnDstEvlItems (Id, ParentId, SgnDstEvaluationId, [No], [Group], Description, Comment)
select Id, ParentId, SgnDstEvaluationId, [No], [Group], Description, Comment
from {0}SgnDstEvlItems

set identity_insert {1}SgnDstEvlItems off

go

set identity_insert {1}BlnProfit on

insert into {1}BlnProfit (Id, ParentId, Code, [No], Name, [Type], CodeType, SortType, Accumulative, Debit, SgnLvlGroupId, SgnLvlIntAmount, AdtPrgSmrGroup, AdtPrgSmrComment, LstYrFnnDtSum, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis, AdtYrPrognosisSum, RslSmrExpSelection, RslSmrExpSlcAmount, RslSmrMstAgreed, RslSmrCrcAgreed, RslSmrCrcDate, RslSmrCorrected, RslSmrCrcVrfDate)
select Id, ParentId, Code, [No], Name, [Type], CodeType, SortType, Accumulative, Debit, SgnLvlGroupId, SgnLvlIntAmount, AdtPrgSmrGroup, AdtPrgSmrComment, LstYrFnnDtSum, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis, AdtYrPrognosisSum, RslSmrExpSelection, RslSmrExpSlcAmount, RslSmrMstAgreed, RslSmrCrcAgreed, RslSmrCrcDate, RslSmrCorrected, RslSmrCrcVrfDate
from {0}BlnProfit

set identity_insert {1}BlnProfit off

go

set identity_insert {1}Accounts on

insert into {1}Accounts (Id, ParentId, Code, [No], Name, Accumulative, Debit, AccAnlDtTypeId, Crossable, SgnDstEvaluationId, AdtFieldId, BlnProfitId, IntBalance, ClnCorrectionD, ClnCorrectionC, EndBalance, FctChcUntCount, TrnComment, AnlDtGnrComment, AnlDtNtAdtSum, AnlDtRsnNtAdtComment, SlcClcComment, SlcClcConclusion)
select Id, ParentId, Code, [No], Name, Accumulative, Debit, AccAnlDtTypeId, Crossable, SgnDstEvaluationId, AdtFieldId, BlnProfitId, IntBalance, ClnCorrectionD, ClnCorrectionC, EndBalance, FctChcUntCount, TrnComment, AnlDtGnrComment, AnlDtNtAdtSum, AnlDtRsnNtAdtComment, SlcClcComment, SlcClcConclusion
from {0}Accounts

set identity_insert {1}Accounts off

go

set identity_insert {1}AccMonthTrnDC on

insert into {1}AccMonthTrnDC (Id, AccountId, MonthId, Debit, Credit)
select Id, AccountId, MonthId, Debit, Credit
from {0}AccMonthTrnDC

set identity_insert {1}AccMonthTrnDC off

go

set identity_insert {1}AccAnlData on

insert into {1}AccAnlData (Id, AccountId, AccAnlDtGroupId, ParentId, Description, BgnDate, EndDate, Existence, SumRegistered, SumByDocs, SumDiff, AllDcsPresent, DcsCpPresent, DcsCpArchivesNo, CrcNeeded, CrcAmount, CrcSystematic, CrcCrsAccountId, IsLstYear, Notes, OthNotes)
select Id, AccountId, AccAnlDtGroupId, ParentId, Description, BgnDate, EndDate, Existence, SumRegistered, SumByDocs, SumDiff, AllDcsPresent, DcsCpPresent, DcsCpArchivesNo, CrcNeeded, CrcAmount, CrcSystematic, CrcCrsAccountId, IsLstYear, Notes, OthNotes
from {0}AccAnlData

set identity_insert {1}AccAnlData off

go

set identity_insert {1}SclScrTurnovers on

insert into {1}SclScrTurnovers (Id, MonthId, Debit, Credit)
select Id, MonthId, Debit, Credit
from {0}SclScrTurnovers

set identity_insert {1}SclScrTurnovers off

go

set identity_insert {1}CshAudit on

insert into {1}CshAudit (Id, [Date], Description, IncAmount, ExpAmount, Notes)
select Id, [Date], Description, IncAmount, ExpAmount, Notes
from {0}CshAudit

set identity_insert {1}CshAudit off

go

set identity_insert {1}CshNotes on

insert into {1}CshNotes (Id, Amount, Quantity)
select Id, Amount, Quantity
from {0}CshNotes

set identity_insert {1}CshNotes off

go

set identity_insert {1}WrkAdtPlan on

insert into {1}WrkAdtPlan (Id, [No], WrkDescription, ExcUserId, ExcDate, DocumentId)
select Id, [No], WrkDescription, ExcUserId, ExcDate, DocumentId
from {0}WrkAdtPlan

set identity_insert {1}WrkAdtPlan off

go

insert into {1}Users (Id, FrsName, LstName, [Role])
select Id, FrsName, LstName, [Role]
from {0}Users

go

set identity_insert {1}Log on

insert into {1}Log (Id, DtTime, TableId, ColumnId, RowId, [Action], [Value], DocumentId, UserId)
select Id, DtTime, TableId, ColumnId, RowId, [Action], [Value], DocumentId, UserId
from {0}Log

set identity_insert {1}Log off

go

set identity_insert {1}Comments on

insert into {1}Comments (Id, DtTime, TableId, ColumnId, RowId, Comment, DocumentId, UserId)
select Id, DtTime, TableId, ColumnId, RowId, Comment, DocumentId, UserId
from {0}Comments

set identity_insert {1}Comments off

go

set identity_insert {1}Settings on

insert into {1}Settings (Id, [Version], [Status], [Year], AdtCmpName, ClnCmpName, Task, FileNo, SrcServer, SrcUserId, SrcImpDtTime, SrcExpDtTime, SclScrPblAccountId, SclScrIntBalance, SclScrEndBalance, SlsIncBlnProfitId, SlsCstBlnProfitId, SlsExpBlnProfitId, AdmExpBlnProfitId, SgnLvlIntPrmErrRate, SgnLvlIntMinPrmErrRate, SgnLvlFnlPrmErrRate, SgnLvlFnlMinPrmErrRate)
select Id, [Version], [Status], [Year], AdtCmpName, ClnCmpName, Task, FileNo, SrcServer, SrcUserId, SrcImpDtTime, SrcExpDtTime, SclScrPblAccountId, SclScrIntBalance, SclScrEndBalance, SlsIncBlnProfitId, SlsCstBlnProfitId, SlsExpBlnProfitId, AdmExpBlnProfitId, SgnLvlIntPrmErrRate, SgnLvlIntMinPrmErrRate, SgnLvlFnlPrmErrRate, SgnLvlFnlMinPrmErrRate
from {0}Settings

set identity_insert {1}Settings off
