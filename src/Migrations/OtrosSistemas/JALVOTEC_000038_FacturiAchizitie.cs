/*
 * Creates seven tables and adds twelve columns to the existing dbo.FacturiAchizitie, and Down
 * removes exactly those objects. Six of the new tables repeat the same block of required tracking
 * columns: Actiune, Locatie, FirmaID, UtilizatorCurent, and the DataUM, DataUC and DataVers
 * timestamps with their station and user strings. Any insert into those six must fill every one of
 * those columns. EFacturi has a looser variant in which these fields are nullable or absent. Every
 * new table is keyed on one bigint identity column, so the database assigns the key and an insert
 * that supplies one fails.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000038_FacturiAchizitie : DbMigration
    {
        /// <summary>
        /// Applies this step's schema changes. Every statement here has a matching reversal in
        /// Down, so any table or column added here must also be removed there. None of the new
        /// tables declares a foreign key or an index beyond its primary key. Columns such as
        /// IdFactura therefore take any value, and the database does not check that the referenced
        /// row exists.
        /// </summary>
        public override void Up()
        {
            // Every decimal column in this table uses precision 20, scale 6. That gives 14 digits
            // before the point and 6 after, so 12345678901234.123456 is the largest shape that
            // fits. Strings declared without maxLength, such as Descriere, become unlimited-length
            // columns.
            CreateTable(
                "dbo.FacturiAchizitieCategorii",
                c => new
                    {
                        IdFacturiAchizitieCategorie = c.Long(nullable: false, identity: true),
                        IdFactura = c.Long(nullable: false),
                        IdCategorie = c.Long(nullable: false),
                        Descriere = c.String(),
                        Valoare = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareProcent = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdProprietatiComune = c.Long(),
                        Actiune = c.String(nullable: false, maxLength: 250),
                        Locatie = c.String(nullable: false, maxLength: 100),
                        Conectiune = c.String(maxLength: 250),
                        FirmaID = c.Int(nullable: false),
                        UtilizatorCurent = c.String(nullable: false),
                        LocatieAccesView = c.String(),
                        InfoBulkCopy = c.String(),
                        MesajAvertizare = c.String(),
                        DataUM = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUM = c.String(nullable: false, maxLength: 200),
                        UtilizatorUM = c.String(nullable: false, maxLength: 200),
                        DataUC = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUC = c.String(nullable: false, maxLength: 200),
                        UtilizatorUC = c.String(nullable: false, maxLength: 200),
                        DataVers = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        eFacturi = c.Boolean(nullable: false),
                        IdFacturiAchizitieCategorieOld = c.Long(),
                        GenerareTip8 = c.String(maxLength: 100),
                        ObiectCheltuielii = c.String(maxLength: 100),
                        IdNomenclatorVechi = c.Long(),
                        SerieFacturaCAe = c.String(maxLength: 20),
                        NrFacturaCAe = c.String(maxLength: 50),
                        DataFacturaCAe = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_DisplayName = c.String(),
                        Apx_CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_ModifiedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_CreatedBy = c.String(),
                        Apx_ModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.IdFacturiAchizitieCategorie);
            
            // IdFacturaPoz is nullable and IdFactura is not. A row here must name an invoice but
            // need not name a line within it.
            CreateTable(
                "dbo.FacturiAchizitieCTUri",
                c => new
                    {
                        IdFacturiAchizitieCTUri = c.Long(nullable: false, identity: true),
                        IdFactura = c.Long(nullable: false),
                        IdFacturaPoz = c.Long(),
                        IdContTipUnitate = c.Long(nullable: false),
                        Detalii = c.String(maxLength: 250),
                        Valoare = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdProprietatiComune = c.Long(),
                        Actiune = c.String(nullable: false, maxLength: 250),
                        Locatie = c.String(nullable: false, maxLength: 100),
                        Conectiune = c.String(maxLength: 250),
                        FirmaID = c.Int(nullable: false),
                        UtilizatorCurent = c.String(nullable: false),
                        LocatieAccesView = c.String(),
                        InfoBulkCopy = c.String(),
                        MesajAvertizare = c.String(),
                        DataUM = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUM = c.String(nullable: false, maxLength: 200),
                        UtilizatorUM = c.String(nullable: false, maxLength: 200),
                        DataUC = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUC = c.String(nullable: false, maxLength: 200),
                        UtilizatorUC = c.String(nullable: false, maxLength: 200),
                        DataVers = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        ValoareFaraTVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVAnx = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TipLinie = c.String(nullable: false, maxLength: 2),
                        DeLaId = c.Long(),
                        ModImputare = c.String(maxLength: 6),
                        IdContCorespondent = c.Long(),
                        IdCentruCost = c.Long(),
                        DePlata = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DataDePlata = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        CursValutar = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValInvalPoz = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVAInvalPoz = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVAnxInvalPoz = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Categorie1 = c.String(maxLength: 30),
                        Categorie2 = c.String(maxLength: 30),
                        Categorie3 = c.String(maxLength: 30),
                        Categorie4 = c.String(maxLength: 30),
                        StocFinanciar = c.String(maxLength: 2),
                        IdContImpozit = c.Long(),
                        IdContCorespondentImpozit = c.Long(),
                        IdCentruCostImpozit = c.Long(),
                        TVANDedus = c.Boolean(nullable: false),
                        TVANColectat = c.Boolean(nullable: false),
                        UnitateContracild = c.Long(nullable: false),
                        UnitatePartiedPrimiteid = c.Long(nullable: false),
                        DviD = c.Long(),
                        Lei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TaxareInversa = c.Boolean(nullable: false),
                        StocFinanciarRo = c.String(maxLength: 2),
                        PartiedPrimite = c.String(maxLength: 40),
                        Stare = c.String(maxLength: 10),
                        IdFacturaPozComIntrari = c.Long(),
                        IdFacturaPozComIesiri = c.Long(),
                        IdFacturaPozSchimb = c.Long(),
                        IdDispozitieAdaosIS = c.Long(),
                        IdPozAdOldDispAd = c.Long(),
                        ComunUnitate = c.String(maxLength: 250),
                        ComunCategorie = c.String(maxLength: 250),
                        IdFinImportPozitie = c.Long(),
                        GUID = c.String(),
                        Version = c.String(),
                        IdPrecizare = c.Long(),
                        Apx_DisplayName = c.String(),
                        Apx_CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_ModifiedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_CreatedBy = c.String(),
                        Apx_ModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.IdFacturiAchizitieCTUri);
            
            // Only the key, IdFactura, DataNasterii, Valoare, FirmaID and the audit fields are
            // required here. The other text fields are nullable with tight limits, such as Cnp at
            // 13 characters and SerieBuletin at 2. Any code writing these columns must fit within
            // those lengths.
            CreateTable(
                "dbo.FacturiAchizitieDetalii",
                c => new
                    {
                        IdFacturiAchizitieDetalii = c.Long(nullable: false, identity: true),
                        IdFactura = c.Long(nullable: false),
                        NumeCl = c.String(maxLength: 100),
                        SerieBuletin = c.String(maxLength: 2),
                        NrBuletin = c.String(maxLength: 30),
                        Cnp = c.String(maxLength: 13),
                        DataNasterii = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        CuleoareCom = c.String(maxLength: 15),
                        NumarInmatr = c.String(maxLength: 10),
                        NumarSasiuP = c.String(maxLength: 20),
                        NumarSasiuL = c.String(maxLength: 30),
                        UM = c.String(maxLength: 2),
                        TaraInmatr = c.String(maxLength: 50),
                        Adresa = c.String(maxLength: 200),
                        Categorie = c.String(maxLength: 4),
                        Serie = c.String(maxLength: 20),
                        Model = c.String(maxLength: 20),
                        Sasiu = c.String(maxLength: 20),
                        AnFabr = c.String(maxLength: 4),
                        IncarcatP = c.String(maxLength: 4),
                        IncarcatL = c.String(maxLength: 4),
                        OrdDataRec01 = c.String(maxLength: 30),
                        OrdFactData = c.String(maxLength: 30),
                        OrdFactNr = c.String(maxLength: 30),
                        OrdOrigData = c.String(maxLength: 30),
                        OrdOrigNr = c.String(maxLength: 30),
                        PrecFactData = c.String(maxLength: 30),
                        PrecFactNr = c.String(maxLength: 30),
                        PrecOrigData = c.String(maxLength: 30),
                        PrecOrigNr = c.String(maxLength: 30),
                        Valoare = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdProprietatiComune = c.Long(),
                        Actiune = c.String(nullable: false, maxLength: 250),
                        Locatie = c.String(nullable: false, maxLength: 100),
                        Conectiune = c.String(maxLength: 250),
                        FirmaID = c.Int(nullable: false),
                        UtilizatorCurent = c.String(nullable: false),
                        LocatieAccesView = c.String(),
                        InfoBulkCopy = c.String(),
                        MesajAvertizare = c.String(),
                        DataUM = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUM = c.String(nullable: false, maxLength: 200),
                        UtilizatorUM = c.String(nullable: false, maxLength: 200),
                        DataUC = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUC = c.String(nullable: false, maxLength: 200),
                        UtilizatorUC = c.String(nullable: false, maxLength: 200),
                        DataVers = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        GenerareTip8 = c.String(maxLength: 100),
                        Pasaport = c.String(maxLength: 15),
                        CodTBKMPayment = c.String(maxLength: 100),
                        STATUS = c.String(maxLength: 100),
                        ODID = c.String(maxLength: 100),
                        BorderouDeCescociereContinut = c.String(maxLength: 100),
                        Apx_DisplayName = c.String(),
                        Apx_CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_ModifiedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_CreatedBy = c.String(),
                        Apx_ModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.IdFacturiAchizitieDetalii);
            
            // Unlike the other new tables, this one has no IdFactura column. ListaId is a required
            // text column with no length limit. CodGrupa is required and capped at 250 characters.
            CreateTable(
                "dbo.FacturiAchizitieGrup",
                c => new
                    {
                        IdFacturiAchizitieGrup = c.Long(nullable: false, identity: true),
                        CodGrupa = c.String(nullable: false, maxLength: 250),
                        Data = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        ListaId = c.String(nullable: false),
                        Actiune = c.String(nullable: false, maxLength: 250),
                        Locatie = c.String(nullable: false, maxLength: 100),
                        Conectiune = c.String(maxLength: 250),
                        FirmaID = c.Int(nullable: false),
                        UtilizatorCurent = c.String(nullable: false),
                        LocatieAccesView = c.String(),
                        InfoBulkCopy = c.String(),
                        MesajAvertizare = c.String(),
                        DataUM = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUM = c.String(nullable: false, maxLength: 200),
                        UtilizatorUM = c.String(nullable: false, maxLength: 200),
                        DataUC = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUC = c.String(nullable: false, maxLength: 200),
                        UtilizatorUC = c.String(nullable: false, maxLength: 200),
                        DataVers = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        IdCentralizator = c.Long(),
                        IdComandaInteriorIntrari = c.Long(),
                        IdOperatieTransfer = c.Long(),
                        IdRaportVanzari = c.Long(),
                        IdReevaluareStoc = c.Long(),
                        IdServiceBulkCopyOperation = c.Long(),
                        IdCorectieContabila = c.Long(),
                        IdDispozitieAdaosIncasare = c.Long(),
                        IdCorectieAdaosIncasare = c.Long(),
                        IdCentralizatorGestiuneCasaServiciiIncasate = c.Long(),
                        IdFinalizareAchizitieDeviz = c.Long(),
                        IdMarimeValoareMFBMPremiu = c.Long(),
                        IdProprietatiComune = c.Long(),
                        Apx_DisplayName = c.String(),
                        Apx_CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_ModifiedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_CreatedBy = c.String(),
                        Apx_ModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.IdFacturiAchizitieGrup);
            
            // The quantity and component price columns (Cant through OreQMici) use precision 16,
            // scale 2, while the other amounts use 20, 6. Values written to the 16, 2 columns keep
            // only two decimals, so 1.255 is stored as a two-decimal number. Moving data between
            // these columns and the 20, 6 ones can lose precision.
            CreateTable(
                "dbo.FacturiAchizitiePozitii",
                c => new
                    {
                        IdFacturiAchizitiePozitie = c.Long(nullable: false, identity: true),
                        IdFactura = c.Long(nullable: false),
                        IdNomenclator = c.Long(nullable: false),
                        NumeComponenta = c.String(maxLength: 100),
                        Cant = c.Decimal(nullable: false, precision: 16, scale: 2),
                        Masa = c.Decimal(nullable: false, precision: 16, scale: 2),
                        PretUMVanzareStatistica = c.Decimal(nullable: false, precision: 16, scale: 2),
                        PretMateriale = c.Decimal(nullable: false, precision: 16, scale: 2),
                        PretManopera = c.Decimal(nullable: false, precision: 16, scale: 2),
                        OreQMici = c.Decimal(nullable: false, precision: 16, scale: 2),
                        IdLocatie = c.Long(),
                        TVAnx = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdPozDoc = c.Long(),
                        PretUM = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdProprietatiComune = c.Long(),
                        Actiune = c.String(nullable: false, maxLength: 250),
                        Locatie = c.String(nullable: false, maxLength: 100),
                        Conectiune = c.String(maxLength: 250),
                        FirmaID = c.Int(nullable: false),
                        UtilizatorCurent = c.String(nullable: false),
                        LocatieAccesView = c.String(),
                        InfoBulkCopy = c.String(),
                        MesajAvertizare = c.String(),
                        DataUM = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUM = c.String(nullable: false, maxLength: 200),
                        UtilizatorUM = c.String(nullable: false, maxLength: 200),
                        DataUC = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUC = c.String(nullable: false, maxLength: 200),
                        UtilizatorUC = c.String(nullable: false, maxLength: 200),
                        DataVers = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        TipLinie = c.String(nullable: false, maxLength: 2),
                        ValoareFaraTVAInLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVAInLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TotalCuTVAInLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareTVANx = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareTVANxInLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareValuta = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdValuta = c.Long(),
                        LIUID = c.String(maxLength: 100),
                        NrLinie = c.Int(nullable: false),
                        IdUG = c.Long(),
                        IdNomUG = c.Long(),
                        Descriere = c.String(maxLength: 2000),
                        Tip = c.String(maxLength: 10),
                        IdFactura2 = c.Long(),
                        PretVanzare = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdFondFix = c.Long(),
                        IdPros = c.Long(),
                        IdMFFactura = c.Long(),
                        IdMFFacturaPoz = c.Long(),
                        CategoriePretProdus = c.String(maxLength: 10),
                        IdDepMarca = c.Long(),
                        IdPalet = c.Long(),
                        PretFurnizor = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PretFurnizorFaraTVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PretUMFaraTVAInLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PretUMInLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PretUMInValuta = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PretUMFaraTVAInValuta = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ProcAdaos = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdLocatieReceptie = c.Long(),
                        IdAP = c.Long(),
                        IdCentruCost = c.Long(),
                        IdAdaos = c.Long(),
                        DeLaId = c.Long(),
                        IdPozComenzi = c.Long(),
                        IdPozDPV = c.Long(),
                        IdPozDVI = c.Long(),
                        ModImputare = c.String(maxLength: 6),
                        Categorie1 = c.String(maxLength: 30),
                        Categorie2 = c.String(maxLength: 30),
                        Categorie3 = c.String(maxLength: 30),
                        Categorie4 = c.String(maxLength: 30),
                        StocFinanciar = c.String(maxLength: 2),
                        IdContImpozit = c.Long(),
                        IdCentruCostImpoz = c.Long(),
                        IdNomImpozit = c.Long(),
                        CotaImpozit = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareImpozitFaraTVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVAImpozit = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareImpozitTVANx = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdProiect = c.Long(),
                        PretMfFaraTVAInLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdNirDetaliat = c.Long(),
                        IdNirDeviz = c.Long(),
                        IdFacturiAchizitieNiruri = c.Long(),
                        NumarNIR = c.String(maxLength: 30),
                        DataNIR = c.DateTime(precision: 7, storeType: "datetime2"),
                        DataTVA_NIR = c.DateTime(precision: 7, storeType: "datetime2"),
                        IdFacturaDeTVAPozNir = c.Long(),
                        IdTariPref = c.Long(),
                        UnitateContracild = c.Long(nullable: false),
                        UnitatePartiedPrimiteid = c.Long(nullable: false),
                        DviD = c.Long(),
                        CodGrupa = c.String(maxLength: 10),
                        TVANDedus = c.Boolean(nullable: false),
                        TVANColectat = c.Boolean(nullable: false),
                        Lei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareFaraTVAInValuta = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdCompartimentAchizitii = c.Long(),
                        IdInventarColector = c.Long(),
                        CodBare = c.String(maxLength: 100),
                        TaxareInversa = c.Boolean(nullable: false),
                        IdContCorespondent = c.Long(),
                        IdContCorespondentImpozit = c.Long(),
                        IdRanDepFactProv = c.Long(),
                        Calitativ = c.String(maxLength: 100),
                        Cantitativ = c.String(maxLength: 100),
                        Unitati = c.String(maxLength: 100),
                        IdCotizatieSindicala = c.Long(),
                        AdaosRAFPIndexat = c.Decimal(precision: 20, scale: 6),
                        TotalIndexat = c.Decimal(precision: 20, scale: 6),
                        LeiTotal = c.Decimal(precision: 20, scale: 6),
                        LeiTotalIndexat = c.Decimal(precision: 20, scale: 6),
                        ValTotal = c.Decimal(precision: 20, scale: 6),
                        ValTotalIndexat = c.Decimal(precision: 20, scale: 6),
                        ValoareFactura = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareFacturaIndexat = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareFacturaLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareFacturaLeiIndexat = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareFacturaValuta = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareFacturaValutaIndexat = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdCentruCostSiDB = c.Decimal(precision: 20, scale: 6),
                        IdSubtipFactura = c.Long(),
                        IdAngajatResponsabil = c.Long(),
                        IdPozitieEnergie = c.Long(),
                        IdPozitieGateEnergie = c.Long(),
                        IdPozitieOperatorColector = c.Long(),
                        IdPozitieLocatieDest = c.Long(),
                        IdPozitieStabilireTarife = c.Long(),
                        PretUMFaraTVAIndexat = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdLiniePredecesor = c.Long(),
                        ValoareFaraTVASoldCreditor = c.Decimal(nullable: false, precision: 20, scale: 6),
                        StocFinanciarRo = c.String(maxLength: 2),
                        DePlata = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Stare = c.String(maxLength: 10),
                        IdFacturiAchizitieNirInterneLiniiPrimordiale = c.Long(),
                        IdFactLinII = c.Long(),
                        IdPozCorNCISPrimordial = c.Long(),
                        IdSerieSiNrNCIS = c.Long(),
                        IdContArgument = c.Long(),
                        Pentru9 = c.String(maxLength: 100),
                        IdPozNIRGestiuni = c.Long(),
                        IdNIRGestiuni = c.Long(),
                        GUID = c.String(),
                        StocFinanciarIN = c.String(maxLength: 10),
                        VAT = c.Decimal(precision: 20, scale: 6),
                        FirstChange = c.Boolean(),
                        NIRL = c.Boolean(),
                        MOTIV_TVA_D300 = c.String(maxLength: 2),
                        Apx_DisplayName = c.String(),
                        Apx_CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_ModifiedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_CreatedBy = c.String(),
                        Apx_ModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.IdFacturiAchizitiePozitie);
            
            // The text column limits here are small: Serie is 3 characters, Numar 7, Cota9 1 and
            // Referinta 15. Longer values are rejected on insert.
            CreateTable(
                "dbo.FacturiAchizitieRelatii",
                c => new
                    {
                        IdFacturiAchizitieRelatie = c.Long(nullable: false, identity: true),
                        IdFactura = c.Long(nullable: false),
                        Serie = c.String(maxLength: 3),
                        Numar = c.String(maxLength: 7),
                        DataDoc = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        Sold = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Achitat = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Adaos = c.Decimal(nullable: false, precision: 20, scale: 6),
                        AchitatAdaos = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DataScad = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        DataUltPlata = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        DataInchid = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        Referinta = c.String(maxLength: 15),
                        IdFacturiAchizitieRelatie2 = c.Long(),
                        IdCodDepFact = c.Long(),
                        AdaosFact = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Inchidere = c.String(maxLength: 2),
                        IdProprietatiComune = c.Long(),
                        Actiune = c.String(nullable: false, maxLength: 250),
                        Locatie = c.String(nullable: false, maxLength: 100),
                        Conectiune = c.String(maxLength: 250),
                        FirmaID = c.Int(nullable: false),
                        UtilizatorCurent = c.String(nullable: false),
                        LocatieAccesView = c.String(),
                        InfoBulkCopy = c.String(),
                        MesajAvertizare = c.String(),
                        DataUM = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUM = c.String(nullable: false, maxLength: 200),
                        UtilizatorUM = c.String(nullable: false, maxLength: 200),
                        DataUC = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        StatieUC = c.String(nullable: false, maxLength: 200),
                        UtilizatorUC = c.String(nullable: false, maxLength: 200),
                        DataVers = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        TipRelatie = c.String(nullable: false, maxLength: 10),
                        ValoareFaraTva = c.Decimal(nullable: false, precision: 20, scale: 6),
                        CotaBaza = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValCota1 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVACota1 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValCota2 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVACota2 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValCota3 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVACota3 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValCota4 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVACota4 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValCota5 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVACota5 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValCota6 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVACota6 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValNEimp = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVANEimp = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValCotaBaza = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVACotaBaza = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValFaraTVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TotalCuTVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                        AvansPlatit = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Cota9 = c.String(maxLength: 1),
                        CursValutar = c.Decimal(nullable: false, precision: 20, scale: 6),
                        CodAgent = c.String(maxLength: 200),
                        GenerareTip8 = c.String(maxLength: 100),
                        IdSucursalaNumerotareRo = c.Long(),
                        IdDep = c.Long(),
                        ScadV = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        SoldV = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValTVAAuxV = c.Decimal(nullable: false, precision: 20, scale: 6),
                        AchitatV = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdFacturiAchizitieRM = c.Long(),
                        IdMFFactura = c.Long(),
                        IdFond = c.Long(),
                        DataVechime = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        ValoareInitialaLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareFaraTVAFacturaCAe = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVAFacturaCAe = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareInitialaPlataInversaLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareInitialaPlataInversaValuta = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValoareInitialaValuta = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdFacturiAchizitieRell = c.Long(),
                        IdBanca = c.Long(),
                        IdFacturiAchizitieNIR = c.Long(),
                        IdValuta = c.Long(),
                        SoldInformational = c.Decimal(nullable: false, precision: 20, scale: 6),
                        SoldInformationalV = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdFacturiAchizitieAvansuri = c.Long(),
                        IdDocumRegimVamal = c.Long(),
                        SoldInitialLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        AchitatInitial = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVANxValoareInitialaLei = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DataPlata = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        IdCentralizatorGestiuneCasaServiciiIncasate = c.Long(),
                        IdFacturiAchizitieRelatieDecont = c.Long(),
                        TVANx = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ManualBF = c.String(maxLength: 10),
                        ValInvalRel = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVAInvalRel = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVANxInvalRel = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValLeiRel = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVALeiRel = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TVANxLeiRel = c.Decimal(nullable: false, precision: 20, scale: 6),
                        AvansDeTrezorerie = c.Boolean(nullable: false),
                        StocFinanciarRo = c.String(maxLength: 2),
                        IdActIntern = c.Long(),
                        IdPozitieIUG = c.Long(),
                        FactIesire = c.Boolean(nullable: false),
                        GUID = c.String(maxLength: 50),
                        Version = c.String(maxLength: 15),
                        ConfirmatFurnizor = c.Boolean(nullable: false),
                        Apx_DisplayName = c.String(),
                        Apx_CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_ModifiedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        Apx_CreatedBy = c.String(),
                        Apx_ModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.IdFacturiAchizitieRelatie);
            
            // The date columns in this table have no storeType, so they take the provider's
            // default date type, not the datetime2 used in the other tables. With SQL Server that
            // default is datetime, which has a narrower range and coarser precision than
            // datetime2. Values from the other tables may therefore not copy across unchanged.
            CreateTable(
                "dbo.EFacturi",
                c => new
                    {
                        IdEFactura = c.Long(nullable: false, identity: true),
                        IdFactura = c.Long(nullable: false),
                        IdIncarcare = c.Long(),
                        IdDescarcare = c.Long(),
                        IdSolicitare = c.Long(),
                        IdPartener = c.Long(),
                        IdFirma = c.Long(),
                        DataCreare = c.DateTime(nullable: false),
                        DataIncarcare = c.DateTime(),
                        DataDescarcare = c.DateTime(),
                        DataValidare = c.DateTime(),
                        XmlFactura = c.String(),
                        XmlSemnatura = c.String(),
                        IdTipDocument = c.Long(nullable: false),
                        Stare = c.String(),
                        DataStare = c.DateTime(nullable: false),
                        Mesaj = c.String(),
                        Eroare = c.String(),
                        NrIncercari = c.Int(nullable: false),
                        CifEmitent = c.String(),
                        CifDestinatar = c.String(),
                        IdUtilizator = c.Long(),
                        SerieFactura = c.String(),
                        NumarFactura = c.String(),
                        TipFactura = c.String(),
                        Moneda = c.String(),
                        Incarcata = c.Boolean(),
                        Descarcata = c.Boolean(),
                        Validata = c.Boolean(),
                        Respinsa = c.Boolean(),
                        Anulata = c.Boolean(),
                        Trimisa = c.Boolean(),
                        Procesata = c.Boolean(nullable: false),
                        Arhivata = c.Boolean(nullable: false),
                        IdLot = c.Long(),
                        IdArhiva = c.Long(),
                        IdFacturaStorno = c.Long(),
                        TipMesaj = c.String(),
                        IdMesaj = c.Long(),
                        IdRaspuns = c.Long(),
                        DetaliiMesaj = c.String(),
                        NumeFisier = c.String(),
                        CaleFisier = c.String(),
                        HashFisier = c.String(),
                        Observatii = c.String(),
                        ValoareTotala = c.Decimal(precision: 20, scale: 6),
                        Actiune = c.String(),
                        Locatie = c.String(),
                        Conectiune = c.String(),
                        UtilizatorCurent = c.String(),
                        LocatieAccesView = c.String(),
                        InfoBulkCopy = c.String(),
                        eFacturi = c.Boolean(),
                        Sters = c.Boolean(nullable: false),
                        Apx_DisplayName = c.String(),
                        Apx_CreatedDate = c.DateTime(),
                        Apx_CreatedBy = c.String(),
                        Apx_ModifiedDate = c.DateTime(),
                        Apx_ModifiedBy = c.String(),
                        Apx_DeletedDate = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdEFactura);
            
            // The columns below are added to an existing table that may already hold rows.
            // Nullable columns are added as null for those rows.
            AddColumn("dbo.FacturiAchizitie", "IdNomenclator", c => c.Long());
            // On SQL Server this becomes nvarchar(10). A longer value makes the insert or update
            // fail with a truncation error and is not cut to fit. Code reading invoices that
            // existed before this step must accept null here.
            AddColumn("dbo.FacturiAchizitie", "TipPenalizareDecont", c => c.String(maxLength: 10));
            // This is a plain nvarchar(20) column with no check on its content. The database keeps
            // whatever text is written to it, up to 20 characters, and rejects anything longer.
            AddColumn("dbo.FacturiAchizitie", "SecretFT", c => c.String(maxLength: 20));
            // This column holds at most one character. Nothing at the database level limits which
            // character is allowed, so any fixed set of codes is kept only by the code that writes
            // it. A two-character value such as "AB" is rejected.
            AddColumn("dbo.FacturiAchizitie", "TipVenitAE", c => c.String(maxLength: 1));
            // The explicit default of true is written into existing rows when the column is added.
            // It also applies to later inserts that do not set this column.
            AddColumn("dbo.FacturiAchizitie", "TaxareInversaInainte13ian2019", c => c.Boolean(nullable: false, defaultValue: true));
            // This is declared without maxLength, so it becomes nvarchar(max) text rather than a
            // uniqueidentifier. The database neither checks the format nor enforces uniqueness. On
            // SQL Server an nvarchar(max) column also cannot be an index key column.
            AddColumn("dbo.FacturiAchizitie", "GUID_AE", c => c.String());
            // These decimal columns are non-nullable and declare no default. When the column is
            // added to a table that already has rows, Entity Framework's SQL Server generator
            // supplies a default of 0, so existing invoices read 0 here.
            AddColumn("dbo.FacturiAchizitie", "F4_A", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            // This column allows 100 characters, while the Referinta column in
            // FacturiAchizitieRelatii allows only 15. For example, a 40-character reference stored
            // here would be rejected if copied into that table unchanged.
            AddColumn("dbo.FacturiAchizitie", "Referinta", c => c.String(maxLength: 100));
            // Adding the column with a default of 0 leaves that default constraint on the column.
            // Later raw SQL inserts that leave F1 out therefore also get 0. Inserts through an
            // entity that maps F1 always send the property's own value.
            AddColumn("dbo.FacturiAchizitie", "F1", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            // With scale 6, only six decimal places are kept. A value with more places than that,
            // such as 10.1234567, does not come back with all its digits.
            AddColumn("dbo.FacturiAchizitie", "F2", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            // F1 through F4 and F4_A share the same 20, 6 decimal type. Values can be copied among
            // them, and into the other 20, 6 columns, without losing digits. Moving them into the
            // 16, 2 columns of FacturiAchizitiePozitii drops all but two decimals.
            AddColumn("dbo.FacturiAchizitie", "F3", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            // F4 and F4_A are separate columns. Writing one does not fill the other, and each gets
            // its own 0 for existing rows. F4 is the last column added, which is why Down removes
            // it first.
            AddColumn("dbo.FacturiAchizitie", "F4", c => c.Decimal(nullable: false, precision: 20, scale: 6));
        }
        
        /// <summary>
        /// Reverses Up. It drops the added columns in reverse order, then the tables in reverse
        /// creation order. Dropping discards all data in those columns and tables. Because no
        /// foreign keys link the new tables, their drop order is not forced by constraints.
        /// </summary>
        public override void Down()
        {
            // If any other object created after this migration depends on these columns, such as
            // an index or view, the drop fails unless that object is removed first.
            DropColumn("dbo.FacturiAchizitie", "F4");
            // Before removing a column, Entity Framework's SQL Server generator drops any default
            // constraint on it, such as the 0 default created in Up. The column can then be
            // dropped without a separate step.
            DropColumn("dbo.FacturiAchizitie", "F3");
            // Running Down and then Up again does not bring old values back. An invoice whose F2
            // held 12.5 reads 0 after that round trip, because Up refills the column from its
            // default.
            DropColumn("dbo.FacturiAchizitie", "F2");
            // After this drop, an entity model that still maps F1 produces SQL naming a column
            // that no longer exists. Reads and writes of FacturiAchizitie then fail until the
            // model matches the schema again.
            DropColumn("dbo.FacturiAchizitie", "F1");
            // The reference text in this column is lost. Nothing in Down copies it elsewhere
            // before the drop.
            DropColumn("dbo.FacturiAchizitie", "Referinta");
            // F4_A is removed independently of F4, which was dropped earlier in this method. The
            // two columns have no link that either drop relies on.
            DropColumn("dbo.FacturiAchizitie", "F4_A");
            // Dropping a column on SQL Server removes it from the table definition. The space its
            // nvarchar(max) values used is not necessarily freed until the table is rebuilt.
            DropColumn("dbo.FacturiAchizitie", "GUID_AE");
            // The default of true goes with the column. If Up is applied again later, every
            // existing row reads true. A row that held false before Down would come back as true.
            DropColumn("dbo.FacturiAchizitie", "TaxareInversaInainte13ian2019");
            // This drop also removes the single-character codes written to this column. They
            // cannot be restored after Down.
            DropColumn("dbo.FacturiAchizitie", "TipVenitAE");
            // The text in SecretFT is removed with the column. Down keeps no copy of it.
            DropColumn("dbo.FacturiAchizitie", "SecretFT");
            // TipPenalizareDecont was the second column added, so it is the second-to-last
            // removed.
            DropColumn("dbo.FacturiAchizitie", "TipPenalizareDecont");
            // This is the first column added in Up, so it is dropped last. This drop concerns only
            // FacturiAchizitie. The non-null IdNomenclator column of FacturiAchizitiePozitii is a
            // different column and is removed only when that table is dropped.
            DropColumn("dbo.FacturiAchizitie", "IdNomenclator");
            // This table is dropped first because it was created last. Keeping Down the exact
            // mirror of Up makes later edits easier to check.
            DropTable("dbo.EFacturi");
            // Up declared no index on this table besides its primary key. Dropping the table
            // removes that key, so no separate DropIndex or DropPrimaryKey call is needed first.
            DropTable("dbo.FacturiAchizitieRelatii");
            // This table's IdFactura values refer to invoices only by number, with no constraint.
            // Dropping it changes no rows in FacturiAchizitie, and nothing cascades.
            DropTable("dbo.FacturiAchizitiePozitii");
            // No other new table has a column naming this table's key. Its drop therefore does not
            // leave dangling values in the tables still present at this point.
            DropTable("dbo.FacturiAchizitieGrup");
            // Personal fields such as Cnp, NrBuletin and Pasaport are removed with this table.
            // Down keeps no copy of them, so they are lost once this runs.
            DropTable("dbo.FacturiAchizitieDetalii");
            // The CTUri rows are dropped with no check of their IdFactura or IdFacturaPoz values.
            // Those columns were never constrained, so nothing outside this table depends on them.
            DropTable("dbo.FacturiAchizitieCTUri");
            // This table was created first in Up, so it is dropped last. Once this runs, the new
            // tables and columns from Up are all gone. FacturiAchizitie then has the same columns
            // it had before Up.
            DropTable("dbo.FacturiAchizitieCategorii");
        }
    }
}
