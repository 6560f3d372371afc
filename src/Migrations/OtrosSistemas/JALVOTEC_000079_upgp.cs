/*
 * Sets up a database migration that creates the staging table dbo.upgp_TMP_Compras and a stored
 * procedure of the same name, which lists purchase invoice lines emitted within a date range.
 * Entity Framework calls Up when it applies the migration and Down when it rolls it back. The
 * IMigrationMetadata members supply the identity and model snapshot the framework uses to order
 * and check migrations. Up creates both objects, Down drops both, and nothing else in the class
 * keeps state between calls.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class JALVOTEC_000079_upgp : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// The ResourceManager looks up embedded resources named after the full name of the
        /// JALVOTEC_000079 type, the same resource set that the JALVOTEC_000079_CH metadata reads.
        /// Only the Target getter uses this field, so a missing or renamed resource set breaks only
        /// that getter.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000079));
        
        /// <summary>
        /// Entity Framework 6 sorts migrations by this Id string and writes it to the migration
        /// history table once Up succeeds. Changing it after deployment makes the migration look
        /// unapplied, so Up would run again against objects that already exist.
        /// </summary>
        string IMigrationMetadata.Id
        {
            // The Id is compared as plain text, character by character, so the leading digits
            // alone decide where this migration falls among the others.
            get { return "202305303529028_WELRAVEX_000079"; }
        }
        
        /// <summary>
        /// The source model snapshot is optional in this interface; only Target carries a model
        /// here.
        /// </summary>
        string IMigrationMetadata.Source
        {
            // Returning null means no source snapshot is supplied with this migration.
            get { return null; }
        }
        
        /// <summary>
        /// Target holds the model snapshot the framework compares with the current code model to
        /// find changes not yet captured by any migration.
        /// </summary>
        string IMigrationMetadata.Target
        {
            // GetString returns null when the resource set has no entry named Target. It throws
            // MissingManifestResourceException when no resource set exists for the type at all.
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Creating the table and creating the procedure are independent steps, so each can fail on
        /// its own. The procedure keeps only lines whose header has COMP_ANULADO = 0 and whose
        /// emission date lies between both parameters, inclusive at each end. Because the filter is
        /// an inner-join chain, a detail line with no matching transaction, item, supplier, branch,
        /// depot or branch-depot row is dropped from the result. The branch-depot join uses only
        /// DEP_CODIGO, so a depot with two SUCURSAL_DEPOSITOS rows yields two result rows for one
        /// detail line. Rows come back sorted by emission date, then supplier name.
        /// </summary>
        public override void Up()
        {
            // The table's identity column id is the only key. Nothing here prevents the same
            // invoice line from being stored twice.
            CreateTable(
                "dbo.upgp_TMP_Compras",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        ITM_CODIGO = c.Long(nullable: false),
                        COMP_PREFIJO = c.Long(),
                        COMP_NUMERO = c.Long(),
                        COMP_USUARIO = c.Long(),
                        COMP_FECHA_RECEPCION = c.DateTime(nullable: false),
                        COMP_FECHA_EMISION = c.DateTime(),
                        COMP_FECHA_VTO = c.DateTime(),
                        PROV_CODIGO = c.Long(nullable: false),
                        PROV_CUIT = c.String(),
                        COMP_FECHA_CARGA = c.DateTime(nullable: false),
                        PROV_RAZON_SOCIAL = c.String(),
                        ITM_DESCRIPCION = c.String(),
                        COMPD_RENGLON = c.Int(nullable: false),
                        COMP_TIPO_TRANS = c.String(),
                        TRANS_DESCRIPCION = c.String(),
                        TRANS_CODIGO = c.Long(),
                        SUC_CODIGO = c.Long(),
                        SUC_NOMBRE = c.String(),
                        SUC_DIRECCION = c.String(),
                        SUC_LOCALIDAD = c.String(),
                        SUC_PROVINCIA = c.String(),
                        COMPD_COSTO_I = c.Decimal(nullable: false, precision: 20, scale: 6),
                        COMPD_COSTO_C = c.Decimal(nullable: false, precision: 20, scale: 6),
                        COMPD_PRECIO = c.Decimal(nullable: false, precision: 20, scale: 6),
                        COMPD_CANTIDAD = c.Decimal(nullable: false, precision: 20, scale: 6),
                        COMPD_PORC_IVA = c.Decimal(nullable: false, precision: 18, scale: 2),
                        COMPD_INSUMO_ACT_FIJO = c.Boolean(),
                        COMPD_INSUMO_PROD_FINAL = c.Boolean(),
                        COMPD_INSUMO_SERVICIO = c.Boolean(),
                        COMPD_INSUMO_INGRESO_INDEBIDO = c.Boolean(),
                        COMP_BOLETO_COMIENZO = c.Boolean(),
                        COMP_BOLETO_FIN = c.Boolean(),
                        COMP_CONDICION_IVA = c.Boolean(nullable: false),
                        COMP_FACT_CREDITO_DERIVADA = c.Boolean(nullable: false),
                        CLIE_LIQ_PROD_CUENTA = c.Long(),
                        CLIE_LIQ_PROD_SUCURSAL = c.Long(),
                        ESPE_CODIGO = c.Long(),
                        ESPE_DESCRIPCION = c.String(),
                        VAR_CODIGO = c.Long(),
                        COMP_NRO_REMITO = c.Long(),
                        VAR_NOMBRE = c.String(),
                        CLI_PROD_CUIT = c.String(),
                        CLI_PROD_RAZON_SOCIAL = c.String(),
                        LOT_CODIGO = c.String(),
                        SUC_PAIS = c.String(),
                        LOT_PROTEINA = c.Decimal(precision: 20, scale: 6),
                        LOT_GLUTEN_PP = c.Decimal(precision: 18, scale: 2),
                        LOT_HUMEDAD = c.Decimal(precision: 20, scale: 6),
                        LOT_PESO_HECTOLITRICO = c.Decimal(precision: 20, scale: 6),
                        LOT_IMPUREZA = c.Decimal(precision: 20, scale: 6),
                        LOT_FIBRA = c.Decimal(precision: 20, scale: 6),
                        BOL_NUMERO_A = c.String(),
                        BOL_CEE_A = c.String(),
                        BOL_CPE_A = c.String(),
                        BOL_CARTAPORTE_A = c.String(),
                        DEP_DESCRIPCION = c.String(),
                        SUC_DEP_NOMBRE = c.String(),
                        TRANS_MANEJA_STOCK = c.Boolean(),
                        DEP_CODIGO = c.Long(),
                        LOT_FECHA_VENCIMIENTO = c.DateTime(),
                        DEP_COSTOS = c.String(),
                        LOT_DANIADO = c.Decimal(precision: 18, scale: 2),
                        LOT_QUEBRADO = c.Decimal(precision: 18, scale: 2),
                        LOT_PANZA_BLANCA = c.Decimal(precision: 18, scale: 2),
                        LOT_PUNTA_NEGRA = c.Decimal(precision: 18, scale: 2),
                        LOT_PERDIDA = c.Decimal(precision: 18, scale: 2),
                        LOT_VIGOR = c.Decimal(precision: 18, scale: 2),
                        COMPD_AFECTA_STOCK = c.Boolean(nullable: false),
                        USUARIO_ALTA = c.String(),
                        FECHA_ALTA = c.DateTime(),
                        USUARIO_MODIFICACION = c.String(),
                        FECHA_MODIFICACION = c.DateTime(),
                        USUARIO_BAJA = c.String(),
                        FECHA_BAJA = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            // The procedure reads the purchase invoice header and detail tables directly and only
            // returns rows. It never writes into the staging table created above, so any caller
            // that fills the table has to map result columns by name. Some result columns have no
            // table column, such as COMP_DOL_COTIZACION and the extra gluten and warehouse address
            // fields, and some table columns are not in the result, such as the audit fields.
            Sql(@"CREATE PROCEDURE [dbo].[upgp_TMP_Compras]
	                    @desdeFecha	 datetime,
	                    @hastaFecha datetime

                        AS


                    SELECT        Item.ITM_CODIGO, CompC.COMP_TIPO_TRANS, CompC.COMP_PREFIJO, CompC.COMP_FECHA_EMISION, CompC.COMP_FECHA_VTO, CompC.COMP_FECHA_RECEPCION, 
                                                CompC.COMP_USUARIO, CompC.COMP_NUMERO, CompC.PROV_CODIGO, PROV.PROV_CUIT, PROV.PROV_RAZON_SOCIAL, CompC.COMP_DOL_COTIZACION, Item.ITM_DESCRIPCION, 
                                                CompD.COMPD_RENGLON, CompD.COMPD_AFECTA_STOCK, CompD.COMPD_INSUMO_ACT_FIJO, CompD.COMPD_INSUMO_PROD_FINAL, CompD.COMPD_INSUMO_SERVICIO, 
                                                CompD.COMPD_INSUMO_INGRESO_INDEBIDO, CompD.TRANS_CODIGO, Trans.TRANS_DESCRIPCION, Trans.TRANS_MANEJA_STOCK, CompC.COMP_TIPO_TRANS_COD AS TRANS_COMPROBANTE_SISTEMA, 
                                                Suc.SUC_CODIGO, Suc.SUC_NOMBRE, Suc.SUC_ENCARGADO, Suc.SUC_DIRECCION, Suc.SUC_CPOSTAL, Suc.SUC_LOCALIDAD, Suc.SUC_PROVINCIA, Suc.SUC_PAIS, 
                                                dbo.UP0_CUN_ComprasCostoOrigenMasOtrosCostosConvertidoAMoneda(CompC.COMP_ID, CompD.COMPD_FILA, 0, 0) AS COMPD_COSTO_I, 
                                                dbo.UP0_CUN_ComprasCostoOrigenMasOtrosCostosConvertidoAMoneda(CompC.COMP_ID, CompD.COMPD_FILA, CompC.MONEDA_ID_PERFIL_TRANS, 0) AS COMPD_COSTO_C, 
                                                CompD.COMPD_PRECIO, CompD.COMPD_CANTIDAD, CompD.COMPD_LISTA_PRECIO, CompD.COMPD_PORC_IVA, CompC.COMP_BOLETO_COMIENZO, CompC.COMP_BOLETO_FIN, CompC.COMP_BOLETO_FLETE, 
                                                CompC.COMP_BOLETO_CALIDAD, CompC.COMP_BOLETO_PESADA, CompC.COMP_CONDICION_IVA, CompC.COMP_FACT_CREDITO_DERIVADA, AsocLiq.CUEN_CODIGO AS CLIE_LIQ_PROD_CUENTA, 
                                                SOCios.SOCIO_CODIGO AS CLIE_LIQ_PROD_SUCURSAL, SOCios.SOCIO_CUIT AS CLI_PROD_CUIT, SOCios.SOCIO_RAZON_SOCIAL AS CLI_PROD_RAZON_SOCIAL, Especies.ESPE_CODIGO, 
                                                Especies.ESPE_DESCRIPCION, Variedades.VAR_CODIGO, Variedades.VAR_NOMBRE, CompC.COMP_NRO_REMITO, CompF.LOT_INTERNO AS LOT_CODIGO, LOTE.LOT_FECHA_VENCIMIENTO, 
                                                CompF.LOT_PROTEINA, CompF.LOT_HUMEDAD, CompF.LOT_VOLUMEN, CompF.LOT_PESO_HECTOLITRICO, CompF.LOT_IMPUREZA, CompF.LOT_GLUTEN_H, CompF.LOT_GLUTEN_S, CompF.LOT_GLUTEN_I, 
                                                CompF.LOT_GLUTEN_T, CompF.LOT_GLUTEN_PP, CompF.LOT_FIBRA, CompF.LOT_ACIDEZ, CompF.LOT_NUMERO_FALLING, CompF.LOT_DANIADO, CompF.LOT_QUEBRADO, CompF.LOT_PANZA_BLANCA, 
                                                CompF.LOT_PUNTA_NEGRA, CompF.LOT_CH_HONGO, CompF.LOT_CH_VENTILA, CompF.LOT_CH_CHAMICO, CompF.LOT_PERDIDA, CompF.LOT_GRANOS_NOBLES, CompF.LOT_CEBADA_7_RAYAS,                                                CompF.LOT_VIDRIOSOS, CompF.LOT_VIGOR, CompF.BOL_NUMERO_A, CompF.BOL_CEE_A, CompF.BOL_CPE_A, CompF.BOL_CARTAPORTE_A, DEP.DEP_CODIGO, DEP.DEP_DESCRIPCION, DEP.DEP_COSTOS, 
                                                DEP.DEP_COSTOS_TIPO_COMMODITIE, Alm.SUC_DEP_CODIGO, Alm.SUC_DEP_NOMBRE, Alm.SUC_DEP_DOMICILIO, Alm.SUC_DEP_ENCARGADO, Alm.SUC_DEP_CPOSTAL, Alm.SUC_DEP_LOCALIDAD, 
                                                Alm.SUC_DEP_PROVINCIA, Alm.SUC_DEP_PAIS
                        FROM            COMP_CABE AS CompC INNER JOIN
                                                COMP_DETA AS CompD ON CompC.COMP_ID = CompD.COMP_ID INNER JOIN
                                                TRANSACCIONES AS Trans ON CompD.TRANS_CODIGO = Trans.TRANS_CODIGO INNER JOIN
                                                PROVEEDORES AS PROV ON CompC.PROV_CODIGO = PROV.PROV_CODIGO INNER JOIN
                                                ITEMS AS Item ON CompD.ITM_CODIGO = Item.ITM_CODIGO INNER JOIN
                                                SUCURSALES AS Suc ON CompC.SUC_CODIGO = Suc.SUC_CODIGO INNER JOIN
                                                DEPOSITOS AS DEP ON CompD.DEP_CODIGO = DEP.DEP_CODIGO INNER JOIN
                                                SUCURSAL_DEPOSITOS AS Alm ON CompD.DEP_CODIGO = Alm.DEP_CODIGO LEFT OUTER JOIN
                                                COMP_FORMULARIOS AS CompF ON CompD.COMP_ID = CompF.COMP_ID AND CompD.COMPD_RENGLON = CompF.COMPD_RENGLON LEFT OUTER JOIN
                                                LOTES AS LOTE ON CompF.ITM_CODIGO = LOTE.ITM_CODIGO AND CompF.LOT_INTERNO = LOTE.LOT_INTERNO AND CompF.LOT_LETRA_INGRESO = LOTE.LOT_LETRA_INGRESO AND 
                                                CompF.LOT_NUMERO_INGRESO = LOTE.LOT_NUMERO_INGRESO AND CompF.LOT_SUBNUMERO_INGRESO = LOTE.LOT_SUBNUMERO_INGRESO LEFT OUTER JOIN
                                                SOCIOS AS SOCios INNER JOIN
                                                CLIENTES AS AsocLiq ON SOCios.SOCIO_CODIGO = AsocLiq.SOCIO_CODIGO ON CompF.LIQ_SOCI_CODIGO = SOCios.SOCIO_CODIGO AND CompF.LIQ_SUC_CODIGO = AsocLiq.SUC_CODIGO AND 
                                                CompF.LIQ_CUEN_CODIGO = AsocLiq.CUEN_CODIGO LEFT OUTER JOIN
                                                ESPECIES AS Especies INNER JOIN
                                                VARIEDADES AS Variedades ON Especies.ESPE_CODIGO = Variedades.ESPE_CODIGO ON CompF.ESPE_CODIGO = Especies.ESPE_CODIGO AND 
                                                CompF.VAR_CODIGO = Variedades.VAR_CODIGO
                        WHERE        (CompC.COMP_ANULADO = 0) AND (CompC.COMP_FECHA_EMISION >= @desdeFecha) AND (CompC.COMP_FECHA_EMISION <= @hastaFecha)
                        ORDER BY CompC.COMP_FECHA_EMISION, PROV.PROV_RAZON_SOCIAL 




");
        }
        
        /// <summary>
        /// The procedure is dropped before the table so that each undo step mirrors Up in reverse
        /// order. The procedure does not reference the table, so either order works in practice.
        /// </summary>
        public override void Down()
        {
            // The statement has no existence check, so if the procedure is already gone the SQL
            // error stops Down before the table is dropped.
            Sql(@"drop PROCEDURE dbo.upgp_TMP_Compras;");
            // Dropping the table also discards any rows staged in it, because Down copies nothing
            // elsewhere first.
            DropTable("dbo.upgp_TMP_Compras");
        }
    }
}
