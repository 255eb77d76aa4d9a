-- Esquema de la base de datos nomina (PostgreSQL) y las filas que el programa necesita para arrancar.
-- Los nombres sin comillas quedan en minúsculas (tbl_HorasExtras es tbl_horasextras).
-- Cada pantalla agrega aquí sus tablas.

create extension if not exists pgcrypto;

-- Usuarios del programa; la clave se guarda con crypt (pgcrypto).
create table usuarios (
    id serial primary key,
    usuario varchar(30) not null unique,
    clave text not null,
    nombre varchar(100) not null default '',
    administrador boolean not null default false
);

-- Datos de la entidad (una sola fila).
create table tbl_parametro (
    id serial primary key,
    nit varchar(20),
    nombre_entidad varchar(150)
);

create table tbl_cargos (
    id serial primary key,
    codigo varchar(20),
    nombre varchar(100) not null,
    grado varchar(20),
    salario numeric(18,2)
);

create table tbl_personal (
    codigo varchar(20) primary key,
    nombre varchar(100),
    apellido varchar(100),
    sueldo numeric(18,2),
    cargo int references tbl_cargos(id) on delete set null,
    horas_extras boolean not null default false
);

create table tbl_periodos (
    id serial primary key,
    anio int not null,
    mes int not null,
    periodo int not null,
    cerrado boolean not null default false
);

create table tbl_grupos (
    id serial primary key,
    nombre varchar(100),
    HorasExtras boolean not null default false
);

create table tbl_conceptos (
    id serial primary key,
    nombre varchar(100),
    formula text,
    grupo_id int references tbl_grupos(id)
);

create table tbl_HorasExtras (
    id serial primary key,
    periodoID int not null references tbl_periodos(id),
    codigo varchar(20) references tbl_personal(codigo),
    sueldo numeric(18,2),
    conceptoID int references tbl_conceptos(id),
    cantidad numeric(18,2),
    valor numeric(18,0)
);

-- Movimientos (novedades) de nómina por empleado, periodo y concepto.
create table tbl_nomina (
    id serial primary key,
    codigo varchar(20) not null references tbl_personal(codigo),
    periodo_id int not null references tbl_periodos(id),
    concepto_id int references tbl_conceptos(id),
    cantidad double precision not null default 0,
    tipo_id int not null default 1,
    valor bigint not null default 0,
    factor_salarial boolean not null default false
);

-- Filas iniciales: el administrador (usuario admin, clave admin) y la fila de parámetros.
insert into usuarios (usuario, clave, nombre, administrador)
values ('admin', crypt('admin', gen_salt('bf')), 'Administrador', true);

insert into tbl_parametro (nit, nombre_entidad) values ('900000000', 'ENTIDAD');

-- [conceptos] Conceptos de liquidación: sus columnas (cada una como la propiedad de
-- APPClass.ConceptosLiquidacion), módulos, tipos, variables de fórmula, terceros y los fondos
-- parafiscales de cada concepto; con las filas que piden sus listas.
alter table tbl_conceptos
    add column alias varchar(100),
    add column tipo_concepto int,
    add column modulo_id int,
    add column posiciones_decimales int not null default 0,
    add column aproximacion int not null default 0,
    add column nit varchar(20),
    add column afecta_tercero boolean not null default false,
    add column factor_salarial boolean not null default false,
    add column concepto_general boolean not null default false,
    add column es_valor boolean not null default false,
    add column es_cantidad boolean not null default false,
    add column imprimir boolean not null default false,
    add column vacacion boolean not null default false,
    add column concepto_prima_servicios boolean not null default false,
    add column cesantias boolean not null default false,
    add column concepto_interes boolean not null default false,
    add column es_fondo_solidaridad boolean not null default false,
    add column es_salud boolean not null default false,
    add column es_pension boolean not null default false,
    add column AfectaRetefuente boolean not null default false,
    add column AfectaParafiscales boolean not null default false,
    add column ConceptoProviciona boolean not null default false,
    add column bsp boolean not null default false,
    add column InteresCesantias boolean not null default false,
    add column PrimaNavidad boolean not null default false,
    add column fna boolean not null default false,
    add column RecargoNocturno boolean not null default false,
    add column PrimaExtralegal boolean not null default false,
    add column PrimaVacaciones boolean not null default false,
    add column PrimaAntiguedad boolean not null default false,
    add column BonificacionRecreacion boolean not null default false,
    add column SLN boolean not null default false,
    add column LMA boolean not null default false,
    add column APV boolean not null default false,
    add column IRL boolean not null default false,
    add column IGE boolean not null default false,
    add column RequiereFechas boolean not null default false,
    add column ReajusteSalarial boolean not null default false,
    add column VacacionesDisfrutadas boolean not null default false,
    add column Subsistencia boolean not null default false;

create table tbl_modulos (
    id serial primary key,
    nombre varchar(100) not null
);

-- Tipo de concepto: 1 devengo, 2 deducción (tbl_nomina.tipo_id usa los mismos).
create table tbl_tipos_concepto (
    id int primary key,
    nombre varchar(50) not null
);

-- Variables que se pueden usar en las fórmulas.
create table tbl_variables (
    id serial primary key,
    variable varchar(50) not null unique
);

create table tbl_terceros (
    numero_identificacion varchar(20) primary key,
    razon_social varchar(150) not null
);

alter table tbl_conceptos
    add foreign key (tipo_concepto) references tbl_tipos_concepto(id),
    add foreign key (modulo_id) references tbl_modulos(id);

-- Fondos parafiscales que afecta cada concepto (parafiscal_id es el id de tbl_parafiscales).
create table tbl_conceptos_parafiscales (
    concepto_id int not null references tbl_conceptos(id) on delete cascade,
    parafiscal_id int not null,
    primary key (concepto_id, parafiscal_id)
);

insert into tbl_grupos (nombre, HorasExtras) values
    ('SALARIOS', false), ('HORAS EXTRAS Y RECARGOS', true), ('PRESTACIONES SOCIALES', false),
    ('SEGURIDAD SOCIAL', false), ('OTROS DEVENGOS', false), ('OTRAS DEDUCCIONES', false);
insert into tbl_modulos (nombre) values
    ('NOMINA'), ('VACACIONES'), ('PRIMA DE SERVICIOS'), ('CESANTIAS'), ('LIQUIDACION DEFINITIVA');
insert into tbl_tipos_concepto (id, nombre) values (1, 'DEVENGO'), (2, 'DEDUCCION');
insert into tbl_variables (variable) values ('SALARIO_BASICO'), ('CANTIDAD');
insert into tbl_terceros (numero_identificacion, razon_social) values
    ('800197268', 'DIRECCION DE IMPUESTOS Y ADUANAS NACIONALES'),
    ('899999034', 'SERVICIO NACIONAL DE APRENDIZAJE SENA'),
    ('899999239', 'INSTITUTO COLOMBIANO DE BIENESTAR FAMILIAR');

-- [maestros] Fondos de cesantías y de pensiones, centros de costo y de contabilidad, fondos
-- parafiscales, administradoras de riesgos laborales, UVT por año y la tabla de retención en la
-- fuente por ingresos laborales (art. 383 del Estatuto Tributario, rangos en UVT).
create table tbl_cesantias (
    id serial primary key,
    nit varchar(20) not null,
    nombre varchar(150) not null,
    direccion varchar(150),
    telefono varchar(50)
);

create table tbl_pension (
    id serial primary key,
    nit varchar(20) not null,
    nombre varchar(150) not null,
    direccion varchar(150),
    telefono varchar(50)
);

create table tbl_centros_contabilidad (
    codigo varchar(20) primary key,
    nombre varchar(100) not null
);

-- porcentaje_retefuente es una fracción (0.035 es 3,5 %); cc es el centro de contabilidad.
create table tbl_centros_costo (
    id serial primary key,
    nombre varchar(100) not null,
    riesgos boolean not null default false,
    parafiscales boolean not null default false,
    seguridad_social boolean not null default false,
    pension boolean not null default false,
    honorarios boolean not null default false,
    retefuente boolean not null default false,
    porcentaje_retefuente numeric(9,6) not null default 0,
    concepto_retefuente int references tbl_conceptos(id) on delete set null,
    cc varchar(20),
    pensionados boolean not null default false
);

-- porcentaje es una fracción (0.04 es 4 %); las marcas dicen qué aporte recibe el fondo.
create table tbl_parafiscales (
    id serial primary key,
    nombre varchar(100) not null,
    nit varchar(20),
    porcentaje numeric(9,6) not null default 0,
    sena boolean not null default false,
    icbf boolean not null default false,
    ccf boolean not null default false,
    men boolean not null default false,
    esap boolean not null default false
);

create table tbl_fondos_riesgos (
    id serial primary key,
    codigo varchar(20),
    nit varchar(20),
    nombre varchar(150),
    direccion varchar(150),
    telefono varchar(50)
);

create table tbl_uvt (
    id serial primary key,
    anio int not null unique,
    valor int not null
);

-- desde y hasta en UVT (hasta vacío: en adelante); tarifa marginal como fracción.
create table tbl_retefuente_instrucciones (
    id serial primary key,
    desde numeric(12,2) not null,
    hasta numeric(12,2),
    tarifa numeric(6,4) not null,
    instruccion text not null
);

insert into tbl_centros_contabilidad (codigo, nombre) values
    ('01', 'ADMINISTRACION'), ('02', 'OPERACION'), ('03', 'VENTAS');

insert into tbl_parafiscales (nombre, nit, porcentaje, sena, icbf, ccf) values
    ('CAJA DE COMPENSACION FAMILIAR', '', 0.04, false, false, true),
    ('SENA', '899999034', 0.02, true, false, false),
    ('ICBF', '899999239', 0.03, false, true, false);

insert into tbl_uvt (anio, valor) values
    (2010, 24555), (2011, 25132), (2012, 26049), (2013, 26841), (2014, 27485), (2015, 28279),
    (2016, 29753), (2017, 31859), (2018, 33156), (2019, 34270), (2020, 35607), (2021, 36308),
    (2022, 38004), (2023, 42412), (2024, 47065), (2025, 49799), (2026, 52374);

insert into tbl_retefuente_instrucciones (desde, hasta, tarifa, instruccion) values
    (0, 95, 0, '0'),
    (95, 150, 0.19, '(Ingreso laboral gravado expresado en UVT menos 95 UVT) x 19%'),
    (150, 360, 0.28, '(Ingreso laboral gravado expresado en UVT menos 150 UVT) x 28% más 10 UVT'),
    (360, 640, 0.33, '(Ingreso laboral gravado expresado en UVT menos 360 UVT) x 33% más 69 UVT'),
    (640, 945, 0.35, '(Ingreso laboral gravado expresado en UVT menos 640 UVT) x 35% más 162 UVT'),
    (945, 2300, 0.37, '(Ingreso laboral gravado expresado en UVT menos 945 UVT) x 37% más 268 UVT'),
    (2300, null, 0.39, '(Ingreso laboral gravado expresado en UVT menos 2300 UVT) x 39% más 770 UVT');

-- [empleados] Datos del empleado que leen las pantallas (lista con foto y centro, hoja de vida,
-- vacaciones) y sus parámetros de retención en la fuente: los conceptos de pagos laborales (P),
-- rentas exentas (R) y deducciones (D, con su tope mensual en UVT), el valor de cada concepto por
-- empleado y sus declaraciones de renta de vigencias anteriores.
alter table tbl_personal
    add column id serial unique,
    add column email varchar(100) not null default '',
    add column centro int references tbl_centros_costo(id) on delete set null,
    add column fechaing date,
    add column activo boolean not null default true,
    add column cesantias int references tbl_cesantias(id) on delete set null,
    add column pension int references tbl_pension(id) on delete set null,
    add column foto bytea;

create table tbl_retefuente_conceptos (
    id serial primary key,
    tipo varchar(1) not null check (tipo in ('P', 'R', 'D')),
    concepto varchar(150) not null,
    tope_uvt numeric(12,2)
);

create table tbl_retefuente_empleado (
    id serial primary key,
    codigo varchar(20) not null references tbl_personal(codigo) on delete cascade,
    concepto_id int not null references tbl_retefuente_conceptos(id) on delete cascade,
    valor numeric(18,2) not null default 0,
    unique (codigo, concepto_id)
);

create table tbl_retefuente_declaraciones (
    id serial primary key,
    codigo varchar(20) not null references tbl_personal(codigo) on delete cascade,
    vigencia int,
    valor numeric(18,0) not null default 0
);

insert into tbl_retefuente_conceptos (tipo, concepto, tope_uvt) values
    ('P', 'Salarios', null),
    ('P', 'Honorarios', null),
    ('P', 'Comisiones', null),
    ('P', 'Prestaciones sociales', null),
    ('P', 'Viáticos', null),
    ('P', 'Gastos de representación', null),
    ('P', 'Otros pagos laborales', null),
    ('R', 'Aportes voluntarios a fondos de pensiones', null),
    ('R', 'Ahorro en cuentas AFC', null),
    ('R', 'Cesantías e intereses sobre cesantías', null),
    ('R', 'Otras rentas exentas', null),
    ('D', 'Intereses por préstamos de vivienda', 100),
    ('D', 'Dependientes', 32),
    ('D', 'Medicina prepagada', 16);

-- [novedades] Fechas de cada periodo de pago, el periodo abierto (el mes en que se crea la base)
-- y la periocidad de pago de cada empleado (códigos del periodo de nómina de la DIAN).
alter table tbl_periodos
    add column fecha_inicial date,
    add column fecha_final date;

create table tbl_periocidad (
    id int primary key,
    nombre varchar(30) not null
);

insert into tbl_periocidad (id, nombre) values
    (1, 'SEMANAL'), (2, 'DECENAL'), (3, 'CATORCENAL'), (4, 'QUINCENAL'), (5, 'MENSUAL'), (6, 'OTRO');

alter table tbl_personal
    add column periocidad int not null default 5 references tbl_periocidad(id);

insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final)
values (extract(year from current_date), extract(month from current_date), 1, false,
        date_trunc('month', current_date), date_trunc('month', current_date) + interval '1 month - 1 day');

-- Porcentajes que el empleado aporta a salud y a pensión sobre sus devengos que son factor salarial.
alter table tbl_parametro
    add column porcentaje_salud numeric(9,6) not null default 0.04,
    add column porcentaje_pension numeric(9,6) not null default 0.04;

-- Conceptos de las novedades, las horas extras (hora de 1/240 del salario mensual) y los aportes. Como los
-- guarda frmConceptosLiquidacion: nombre con _ en lugar de espacios, alias como se escribe.
insert into tbl_conceptos (nombre, alias, formula, grupo_id, tipo_concepto, modulo_id, factor_salarial, es_cantidad, es_valor,
                           es_salud, es_pension, RecargoNocturno, imprimir)
select replace(v.nombre, ' ', '_'), v.nombre, v.formula, g.id, v.tipo, 1, v.factor, v.cantidad, v.valor, v.salud, v.pension, v.recargo, true
from (values
    ('SALARIO BASICO', 'SALARIO_BASICO/30*CANTIDAD', 'SALARIOS', 1, true, true, false, false, false, false),
    ('HORA EXTRA DIURNA', 'SALARIO_BASICO/240*CANTIDAD*1.25', 'HORAS EXTRAS Y RECARGOS', 1, true, true, false, false, false, false),
    ('HORA EXTRA NOCTURNA', 'SALARIO_BASICO/240*CANTIDAD*1.75', 'HORAS EXTRAS Y RECARGOS', 1, true, true, false, false, false, false),
    ('RECARGO NOCTURNO', 'SALARIO_BASICO/240*CANTIDAD*0.35', 'HORAS EXTRAS Y RECARGOS', 1, true, true, false, false, false, true),
    ('BONIFICACION', null, 'OTROS DEVENGOS', 1, false, false, true, false, false, false),
    ('APORTE SALUD', null, 'SEGURIDAD SOCIAL', 2, false, false, true, true, false, false),
    ('APORTE PENSION', null, 'SEGURIDAD SOCIAL', 2, false, false, true, false, true, false),
    ('DESCUENTO', null, 'OTRAS DEDUCCIONES', 2, false, false, true, false, false, false)
) as v(nombre, formula, grupo, tipo, factor, cantidad, valor, salud, pension, recargo)
join tbl_grupos g on g.nombre = v.grupo;

-- [dian] Formato 220 (certificado de ingresos y retenciones por rentas de trabajo y de pensiones):
-- sus casillas de valores y la agrupación de los conceptos de liquidación en ellas (frmParametros220).
-- grupo: I ingreso, T total de ingresos brutos (suma de las I), A aporte, R retención.
create table tbl_casillas220 (
    casilla int primary key,
    descripcion varchar(200) not null,
    grupo varchar(1) not null check (grupo in ('I', 'T', 'A', 'R'))
);

-- Cada concepto suma sus movimientos del año en una casilla (o en ninguna si no tiene fila).
create table tbl_conceptos220 (
    concepto_id int primary key references tbl_conceptos(id) on delete cascade,
    casilla int not null references tbl_casillas220(casilla)
);

insert into tbl_casillas220 (casilla, descripcion, grupo) values
    (37, 'Pagos por salarios o emolumentos eclesiásticos', 'I'),
    (38, 'Pagos por honorarios', 'I'),
    (39, 'Pagos por servicios', 'I'),
    (40, 'Pagos por comisiones', 'I'),
    (41, 'Pagos por prestaciones sociales', 'I'),
    (42, 'Pagos por viáticos', 'I'),
    (43, 'Pagos por gastos de representación', 'I'),
    (44, 'Pagos por compensaciones por el trabajo asociado cooperativo', 'I'),
    (45, 'Otros pagos', 'I'),
    (46, 'Cesantías e intereses de cesantías efectivamente pagadas, consignadas o reconocidas en el periodo', 'I'),
    (47, 'Pensiones de jubilación, vejez o invalidez', 'I'),
    (48, 'Total de ingresos brutos (Sume 37 a 47)', 'T'),
    (49, 'Aportes obligatorios por salud', 'A'),
    (50, 'Aportes obligatorios a fondos de pensiones y solidaridad pensional y aportes voluntarios al RAIS', 'A'),
    (51, 'Aportes voluntarios a fondos de pensiones', 'A'),
    (52, 'Aportes a cuentas AFC', 'A'),
    (53, 'Valor de la retención en la fuente por rentas de trabajo y pensiones', 'R');

-- [contabilidad] Comprobantes contables que escriben las interfaces de nómina y de vacaciones:
-- el encabezado (tipo y número, fecha), sus líneas (cuenta, centro de contabilidad, tercero,
-- débito o crédito) y el siguiente número de cada tipo de comprobante (CAUSACION y EGRESO de la
-- nómina, CAUSACION_VACACIONES y EGRESO_VACACIONES de las vacaciones). Las cuentas: la del gasto
-- (débito de un devengo) y la del pasivo (crédito de una deducción) de cada concepto, con su rubro
-- de presupuesto; las de cada fondo parafiscal; la de nómina por pagar y la del banco en los
-- parámetros.
create table tbl_consecutivos (
    tipo varchar(30) primary key,
    siguiente int not null default 1
);

create table tbl_comprobantes (
    id serial primary key,
    tipo varchar(30) not null references tbl_consecutivos(tipo),
    numero int not null,
    fecha date not null,
    descripcion varchar(200),
    unique (tipo, numero)
);

-- centro es el código de tbl_centros_contabilidad; tercero, la identificación del tercero.
create table tbl_comprobantes_detalle (
    id serial primary key,
    comprobante_id int not null references tbl_comprobantes(id) on delete cascade,
    cuenta varchar(20) not null,
    centro varchar(20),
    tercero varchar(20),
    concepto_id int,
    rubro varchar(30),
    descripcion varchar(200),
    debito numeric(18,2) not null default 0,
    credito numeric(18,2) not null default 0
);

alter table tbl_conceptos
    add column cuenta_gasto varchar(20),
    add column cuenta_pasivo varchar(20),
    add column rubro varchar(30);

alter table tbl_parafiscales
    add column cuenta_gasto varchar(20),
    add column cuenta_pasivo varchar(20);

alter table tbl_parametro
    add column cuenta_nomina_por_pagar varchar(20),
    add column cuenta_banco varchar(20);

insert into tbl_consecutivos (tipo) values
    ('CAUSACION'), ('EGRESO'), ('CAUSACION_VACACIONES'), ('EGRESO_VACACIONES');
update tbl_parametro set cuenta_nomina_por_pagar = '250505', cuenta_banco = '111005';
update tbl_parafiscales set cuenta_gasto = '510572', cuenta_pasivo = '237010' where ccf;
update tbl_parafiscales set cuenta_gasto = '510578', cuenta_pasivo = '237010' where sena;
update tbl_parafiscales set cuenta_gasto = '510575', cuenta_pasivo = '237010' where icbf;
update tbl_conceptos set cuenta_gasto = v.gasto, cuenta_pasivo = v.pasivo
from (values
    ('SALARIO BASICO', '510506', null), ('HORA EXTRA DIURNA', '510515', null), ('HORA EXTRA NOCTURNA', '510515', null),
    ('RECARGO NOCTURNO', '510515', null), ('BONIFICACION', '510548', null), ('APORTE SALUD', null, '237005'),
    ('APORTE PENSION', null, '238030'), ('DESCUENTO', null, '237095')
) as v(alias, gasto, pasivo)
where tbl_conceptos.alias = v.alias;

-- [liquidacion] Liquidación definitiva (frmNuevaLiquidacion): la clase de liquidación con que se
-- registró cada movimiento (vacía en los de la nómina) y los conceptos de prestaciones sociales que
-- liquida, con sus marcas; el salario pendiente va en SALARIO BASICO.
alter table tbl_nomina add column tipo_liquidacion int;

insert into tbl_conceptos (nombre, alias, grupo_id, tipo_concepto, modulo_id, es_valor, imprimir,
                           cesantias, InteresCesantias, concepto_prima_servicios, vacacion, cuenta_gasto)
select replace(v.nombre, ' ', '_'), v.nombre, g.id, 1, m.id, true, true, v.cesantias, v.intereses, v.prima, v.vacacion, v.cuenta
from (values
    ('CESANTIAS', 'CESANTIAS', true, false, false, false, '510530'),
    ('INTERESES DE CESANTIAS', 'CESANTIAS', false, true, false, false, '510533'),
    ('PRIMA DE SERVICIOS', 'PRIMA DE SERVICIOS', false, false, true, false, '510536'),
    ('VACACIONES', 'VACACIONES', false, false, false, true, '510539')
) as v(nombre, modulo, cesantias, intereses, prima, vacacion, cuenta)
join tbl_grupos g on g.nombre = 'PRESTACIONES SOCIALES'
join tbl_modulos m on m.nombre = v.modulo;

-- [informes-a] El logo de la entidad (una imagen) que llevan los informes con los datos de la entidad
-- (Parametros.dsEntidadLogo).
alter table tbl_parametro add column logo1 bytea;

-- [informes-b] Aportes del empleador sobre el ingreso base de cotización (fracciones): salud, pensión y
-- riesgos laborales (la tarifa de la clase de riesgo de la entidad; clase I, 0,522 %). Los parafiscales
-- usan el porcentaje de cada fondo de tbl_parafiscales; la ARL de la entidad es la primera de tbl_fondos_riesgos.
alter table tbl_parametro
    add column porcentaje_salud_empresa numeric(9,6) not null default 0.085,
    add column porcentaje_pension_empresa numeric(9,6) not null default 0.12,
    add column porcentaje_riesgos numeric(9,6) not null default 0.00522;

-- [vacaciones] Las vacaciones otorgadas (frmOtrorgarVacaciones) son movimientos de tbl_nomina con los días
-- en cantidad: las disfrutadas con el concepto VACACIONES DISFRUTADAS (marca VacacionesDisfrutadas, factor
-- salarial), las pagadas con VACACIONES; la liquidación definitiva descuenta ambos. La interfaz de
-- vacaciones acredita su valor al pasivo de vacaciones (cuenta_pasivo) de cada empleado.
insert into tbl_conceptos (nombre, alias, grupo_id, tipo_concepto, modulo_id, es_valor, es_cantidad, imprimir,
                           factor_salarial, VacacionesDisfrutadas, cuenta_gasto, cuenta_pasivo)
select 'VACACIONES_DISFRUTADAS', 'VACACIONES DISFRUTADAS', g.id, 1, m.id, true, true, true, true, true, '510539', '252505'
from tbl_grupos g join tbl_modulos m on m.nombre = 'VACACIONES'
where g.nombre = 'PRESTACIONES SOCIALES';
update tbl_conceptos set cuenta_pasivo = '252505' where alias = 'VACACIONES';
