-- Procedury startu aplikacji: nowe zlecenia, min. dlugosc kodu, archiwum skanow, data bez czasu

-- data bez czasu
create function jop_cpl_fn_simpledatetime(p_date timestamp) returns date
  language sql immutable as $$ select p_date::date $$;

-- nowe zlecenia do kompletacji od ostatniego sprawdzenia uzytkownika (UserSign -1 = nikt nie zalogowany)
create function zenvitix_cpl_exists_new(p_usersign int default -1)
  returns table(Err int, ErrDesc text, CountCplWait int, SecondWait int, NewIsCompletate int, StatusNotUseCpl int)
  language plpgsql as $$
#variable_conflict use_column
declare dLast timestamp;
begin
  select LastCheck into dLast from jop_cpl_user_check where UserSign = p_usersign;
  insert into jop_cpl_user_check (UserSign) values (p_usersign)
    on conflict (UserSign) do update set LastCheck = localtimestamp;
  return query
  select 0, ''::text,
    count(*) filter (where n.DocDateAdd > coalesce(dLast, '-infinity') and a.CplEntry is null)::int,
    coalesce(extract(epoch from localtimestamp - min(n.DocDateAdd) filter (where a.CplEntry is null)), 0)::int,
    count(a.CplEntry)::int, 0
  from jop_cpl_complate_nag n
  left join (select distinct CplEntry from jop_cpl_user_active) a on a.CplEntry = n.CplEntry
  where n.DocStatus = 'O';
end $$;

-- minimalna dlugosc kodu kreskowego towaru
create function zenvitix_cpl_get_min_barcode_len() returns table(MinBarCodeLenght int)
  language sql as $$
  select coalesce(min(length(c)), 8)::int from erp_item, unnest(array[BarCode, BarCodePack]) c where c <> '' $$;

-- archiwum skanow i logowan; wylogowanie (O) konczy aktywne kompletacje uzytkownika
create function jop_cpl_arch_scan_add(p_usersign int default 0, p_barcode text default '', p_operation text default '',
    p_scanform text default '', p_loginorout text default '')
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
begin
  insert into jop_cpl_arch_scan (UserSign, BarCode, Operation, ScanForm, LogInOrOut)
    values (coalesce(p_usersign, 0), coalesce(p_barcode, ''), coalesce(p_operation, ''), coalesce(p_scanform, ''), coalesce(p_loginorout, ''));
  if p_loginorout = 'O' then
    delete from jop_cpl_user_active where UserSign = p_usersign;
  end if;
  return query select ''::text, 0;
end $$;
