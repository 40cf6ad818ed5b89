-- Widoki zgodnosci z katalogiem SQL Server (sysobjects, syscomments) dla obiektow biezacego schematu
create view sysobjects as
  select c.oid::int as id, c.relname::text as name, 'U'::text as xtype
    from pg_class c where c.relnamespace = current_schema()::regnamespace and c.relkind = 'r'
  union all
  select p.oid::int, p.proname::text, 'P'
    from pg_proc p where p.pronamespace = current_schema()::regnamespace;

create view syscomments as
  select p.oid::int as id, 1 as colid, p.prosrc as text, false as encrypted
    from pg_proc p where p.pronamespace = current_schema()::regnamespace;
