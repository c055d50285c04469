-- vienintelė bylos nustatymų eilutė; Version = DbVersion.Current, Status 0 - ruošiama naudojimui

insert into Settings (Version, Status, Year, SclScrPblAccountId, SlsIncBlnProfitId, SlsCstBlnProfitId, SlsExpBlnProfitId, AdmExpBlnProfitId)
values ('11.2', 0, year(getdate()), 6, 7, 8, 9, 9)
