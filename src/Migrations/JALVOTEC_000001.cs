namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class JALVOTEC_000001 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// ResourceManager(Type) looks up the embedded resources under the class's full name.
        /// Renaming the class or its namespace without renaming the matching resources breaks
        /// Target.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000001));
        
        string IMigrationMetadata.Id
        {
            // EF stores this Id in the migrations history table to tell applied migrations from
            // pending ones. Changing it makes an existing database treat this migration as not yet
            // applied. The leading digits decide the order in which migrations run.
            get { return "202207141806148_JALVOTEC_00.00.01"; }
        }
        
        string IMigrationMetadata.Source
        {
            // No source model snapshot is supplied; only Target is read from the resources.
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            // Returns the stored model snapshot as it stands after this migration. EF compares
            // this snapshot with the current model to detect pending changes. If the "Target" key
            // is missing from the resources, GetString returns null.
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Reverts this migration in three passes: foreign keys, then indexes, then tables. All
        /// rows stored in these tables are lost.
        /// </summary>
        public override void Down()
        {
            // Every constraint goes before any table, because SQL Server will not drop a table
            // that a foreign key still references. Once this pass is done, the order of the
            // DropTable calls below no longer matters. Each call builds the constraint's default
            // name from the dependent table, the column and the principal table, so these three
            // arguments must match the ones used when the key was created.
            DropForeignKey("SGR.UsuariosxEmpresa", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("SGR.RolesUsuarios", "IdUsuario", "SGR.Usuarios");
            DropForeignKey("SGR.LoginsUsuarios", "IdUsuario", "SGR.Usuarios");
            DropForeignKey("SGR.ClaimsUsuarios", "IdUsuario", "SGR.Usuarios");
            DropForeignKey("CONF.SecuenciaDocumentos", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONF.SecuenciaDocumentos", "IdPersona", "CONF.Persona");
            DropForeignKey("CONF.SecuenciaDocumentos", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("SGR.RolesUsuarios", "IdRol", "SGR.Roles");
            DropForeignKey("CAT.PlanesxUsuarios", "IdTipoPlan", "CAT.TipoPlanes");
            DropForeignKey("CAT.TipoPlanes", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("SGR.SeguridadAreas", "SecurityLevel_IdNivel", "SGR.SeguridadNiveles");
            DropForeignKey("APP.FilasOrdenFacturacion", "IdOrdenFacturacion", "APP.OrdenFacturacion");
            DropForeignKey("APP.OrdenFacturacion", "IdTipoArticulo", "CAT.TipoArticulo");
            DropForeignKey("APP.OrdenFacturacion", "IdRegimen", "CAT.Regimen");
            DropForeignKey("APP.OrdenFacturacion", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CAT.FacturaDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CAT.FacturaDetalle", "IdProducto", "CAT.Producto");
            DropForeignKey("CAT.FacturaDetalle", "IdFacturaCabecera", "CONT.FacturaCabecera");
            DropForeignKey("CONT.FacturaCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.FacturaCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.FacturaCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.FacturaCabecera", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.FacturaCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.FacturaCabecera", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.FacturaCabecera", "IdDocumentoCabecera", "CONT.DocumentoCabecera");
            DropForeignKey("CONT.DocumentoDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.DocumentoDetalle", "IdProducto", "CAT.Producto");
            DropForeignKey("CAT.Producto", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CAT.Producto", "IdImpuesto", "CAT.Impuesto");
            DropForeignKey("CAT.Producto", "IdCategoria", "CAT.Categoria");
            DropForeignKey("CONT.DocumentoDetalle", "IdDocumentoCabecera", "CONT.DocumentoCabecera");
            DropForeignKey("CONT.DocumentoCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CAT.TipoDocumento", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CAT.TipoDocumento", "IdPersona", "CONF.Persona");
            DropForeignKey("CAT.TipoDocumento", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CAT.TipoDocumento", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoCabecera", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.DocumentoCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONF.PuntoVenta", "Persona_IdPersona", "CONF.Persona");
            DropForeignKey("CONF.PuntoVenta", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONF.PuntoVenta", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoCabecera", "IdPersonaReceptor", "CONF.Persona");
            DropForeignKey("CONT.DocumentoCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONF.Persona", "IdTipoTipoPersona", "CONF.TipoPersona");
            DropForeignKey("CONF.Persona", "IdTipoExportador", "CAT.TipoExportador");
            DropForeignKey("CONF.Persona", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONF.Persona", "IdTipoContribuyenteRimpe", "CAT.TipoContribuyenteRimpe");
            DropForeignKey("CONF.Persona", "IdActividadEconomica", "CAT.ActividadEconomica");
            DropForeignKey("CONT.DocumentoCabecera", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.DocumentoCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONF.Establecimiento", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoCabecera", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CAT.CuentasBancariaEmpresa", "IdTipoCuenta", "CAT.TipoCuenta");
            DropForeignKey("CAT.CuentasBancariaEmpresa", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CAT.Empresa", "IdTipoExportador", "CAT.TipoExportador");
            DropForeignKey("CAT.Empresa", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CAT.Empresa", "IdTipoContribuyenteRimpe", "CAT.TipoContribuyenteRimpe");
            DropForeignKey("CAT.Empresa", "IdActividadEconomica", "CAT.ActividadEconomica");
            DropForeignKey("CAT.CuentasBancariaEmpresa", "IdBanco", "CAT.Banco");
            DropForeignKey("SGR.Permisos", "IdArea", "SGR.SeguridadAreas");
            // In the array form the index name comes from the column name, for example
            // IX_IdEmpresa here. An index that was renamed or given a custom name would not be
            // found this way.
            DropIndex("SGR.UsuariosxEmpresa", new[] { "IdEmpresa" });
            DropIndex("SGR.LoginsUsuarios", new[] { "IdUsuario" });
            DropIndex("SGR.ClaimsUsuarios", new[] { "IdUsuario" });
            // This index has an explicit name, so it is dropped by that name rather than by its
            // column.
            DropIndex("SGR.Usuarios", "UserNameIndex");
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdPersona" });
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdEmpresa" });
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdTipoDocumento" });
            DropIndex("SGR.RolesUsuarios", new[] { "IdRol" });
            DropIndex("SGR.RolesUsuarios", new[] { "IdUsuario" });
            // This index also has an explicit name and is dropped by it.
            DropIndex("SGR.Roles", "RoleNameIndex");
            DropIndex("CAT.TipoPlanes", new[] { "IdEmpresa" });
            DropIndex("CAT.PlanesxUsuarios", new[] { "IdTipoPlan" });
            DropIndex("APP.OrdenFacturacion", new[] { "IdRegimen" });
            DropIndex("APP.OrdenFacturacion", new[] { "IdEmpresa" });
            DropIndex("APP.OrdenFacturacion", new[] { "IdTipoArticulo" });
            DropIndex("APP.FilasOrdenFacturacion", new[] { "IdOrdenFacturacion" });
            DropIndex("CAT.FacturaDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CAT.FacturaDetalle", new[] { "IdProducto" });
            DropIndex("CAT.FacturaDetalle", new[] { "IdFacturaCabecera" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdFormaPago" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdPersona" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdTipoDocumento" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdDocumentoCabecera" });
            DropIndex("CAT.Producto", new[] { "IdImpuesto" });
            DropIndex("CAT.Producto", new[] { "IdUnidadMedida" });
            DropIndex("CAT.Producto", new[] { "IdCategoria" });
            DropIndex("CONT.DocumentoDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.DocumentoDetalle", new[] { "IdProducto" });
            DropIndex("CONT.DocumentoDetalle", new[] { "IdDocumentoCabecera" });
            DropIndex("CAT.TipoDocumento", new[] { "IdEmpresa" });
            DropIndex("CAT.TipoDocumento", new[] { "IdPersona" });
            DropIndex("CAT.TipoDocumento", new[] { "IdPuntoVenta" });
            DropIndex("CAT.TipoDocumento", new[] { "IdEstablecimiento" });
            DropIndex("CONF.PuntoVenta", new[] { "Persona_IdPersona" });
            DropIndex("CONF.PuntoVenta", new[] { "IdEmpresa" });
            DropIndex("CONF.PuntoVenta", new[] { "IdEstablecimiento" });
            DropIndex("CONF.Persona", new[] { "IdTipoContribuyenteRimpe" });
            DropIndex("CONF.Persona", new[] { "IdActividadEconomica" });
            DropIndex("CONF.Persona", new[] { "IdTipoExportador" });
            DropIndex("CONF.Persona", new[] { "IdRegimen" });
            DropIndex("CONF.Persona", new[] { "IdTipoTipoPersona" });
            DropIndex("CONF.Establecimiento", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdPersonaReceptor" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdRegimen" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdFormaPago" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdTipoDocumento" });
            DropIndex("CAT.Empresa", new[] { "IdTipoContribuyenteRimpe" });
            DropIndex("CAT.Empresa", new[] { "IdActividadEconomica" });
            DropIndex("CAT.Empresa", new[] { "IdTipoExportador" });
            DropIndex("CAT.Empresa", new[] { "IdRegimen" });
            DropIndex("CAT.CuentasBancariaEmpresa", new[] { "IdTipoCuenta" });
            DropIndex("CAT.CuentasBancariaEmpresa", new[] { "IdBanco" });
            DropIndex("CAT.CuentasBancariaEmpresa", new[] { "IdEmpresa" });
            DropIndex("SGR.Permisos", new[] { "IdArea" });
            DropIndex("SGR.SeguridadAreas", new[] { "SecurityLevel_IdNivel" });
            // This runs only after every foreign key above is gone, so no table in this list
            // blocks the drop of another.
            DropTable("SGR.UsuariosxEmpresa");
            DropTable("SGR.LoginsUsuarios");
            DropTable("SGR.ClaimsUsuarios");
            DropTable("SGR.Usuarios");
            // Tables such as this one, FAC.TbrutasXml and FAC.ArchivoP12Dto have no foreign keys
            // or indexes dropped above, so this call is all they need.
            DropTable("CONF.TipoItem");
            DropTable("CAT.TipoContribuyente");
            DropTable("FAC.TbrutasXml");
            DropTable("FAC.Tbdatosfacturacionelectronica");
            DropTable("CONF.SecuenciaDocumentos");
            DropTable("SGR.RolesUsuarios");
            DropTable("SGR.Roles");
            DropTable("CAT.TipoPlanes");
            DropTable("CAT.PlanesxUsuarios");
            DropTable("SGR.SeguridadNiveles");
            DropTable("CAT.ModuloSistema");
            DropTable("CAT.TipoArticulo");
            DropTable("APP.OrdenFacturacion");
            DropTable("APP.FilasOrdenFacturacion");
            DropTable("CAT.FacturaDetalle");
            DropTable("CONT.FacturaCabecera");
            DropTable("CAT.UnidadMedida");
            DropTable("CAT.Impuesto");
            DropTable("CAT.Producto");
            DropTable("CONT.DocumentoDetalle");
            DropTable("CAT.TipoDocumento");
            DropTable("CONF.PuntoVenta");
            DropTable("CONF.TipoPersona");
            DropTable("CONF.Persona");
            DropTable("CAT.FormaPago");
            DropTable("CONF.Establecimiento");
            DropTable("CONT.DocumentoCabecera");
            DropTable("CAT.TipoCuenta");
            DropTable("CAT.TipoExportador");
            DropTable("CAT.Regimen");
            DropTable("CAT.TipoContribuyenteRimpe");
            DropTable("CAT.Empresa");
            DropTable("CAT.CuentasBancariaEmpresa");
            DropTable("CAT.Categoria");
            DropTable("CAT.Banco");
            DropTable("SGR.Permisos");
            DropTable("SGR.SeguridadAreas");
            DropTable("FAC.ArchivoP12Dto");
            DropTable("CAT.ActividadEconomica");
        }
    }
}
