-- Zestawienia kompletacji (frmReports, frmReportsDetal, frmReportsOrderClose, frmReportsDetalPrint)

-- zlecenie z iloscia pozycji, ilosciami, liczba pozycji niezgodnych i uzytkownikami, ktorzy je kompletowali
create view jop_cpl_v_rap_nag as
  select n.*, coalesce(l.Lines, 0)::int as Lines, coalesce(l.QtyAll, 0)::float8 as QtyAll, coalesce(l.QtyOut, 0)::float8 as QtyOut,
    coalesce(l.LinesBad, 0)::int as LinesBad, coalesce(t.ShortName, '') as ShortName,
    array(select UserSign from jop_cpl_pack_lin p where p.CplEntry = n.CplEntry
          union select UserSign from jop_cpl_scan_code_tmp s where s.CplEntry = n.CplEntry
          union select n.CloseUserSign where n.CloseUserSign > 0) as Users
  from jop_cpl_complate_nag n
  left join jop_cpl_doc_type t on t.TransType = n.TransType
  left join (select CplEntry, count(*) as Lines, sum(Quantity) as QtyAll, sum(QuantityScan) as QtyOut,
                    count(*) filter (where QuantityScan <> Quantity) as LinesBad
               from jop_cpl_v_lin group by CplEntry) l on l.CplEntry = n.CplEntry;

-- zlecenia wg filtrow zestawienia: daty dodania (tekst yyyy-MM-dd albo 'NULL'), typ, pracownik, status
-- (1 otwarte, 2 zamkniete, 3 anulowane), klient, Y - tylko kompletowane przez wielu pracownikow
create function jop_cpl_fn_rap_doc(p_datefrom text, p_dateto text, p_doctype int, p_user int, p_docstatus int,
    p_cardcode text, p_multiuser text)
  returns setof jop_cpl_v_rap_nag
  language sql stable as $$
  select * from jop_cpl_v_rap_nag
   where DocDateAdd::date >= coalesce(nullif(nullif(p_datefrom, 'NULL'), '')::date, '-infinity')
     and DocDateAdd::date <= coalesce(nullif(nullif(p_dateto, 'NULL'), '')::date, 'infinity')
     and (coalesce(p_doctype, 0) <= 0 or TransType = p_doctype)
     and (coalesce(p_user, 0) <= 0 or p_user = any(Users))
     and (coalesce(p_docstatus, 0) <= 0 or DocStatus = case p_docstatus when 1 then 'O' when 2 then 'Z' else 'A' end)
     and (coalesce(p_cardcode, '') = '' or CardCode = p_cardcode)
     and (coalesce(p_multiuser, 'N') <> 'Y' or cardinality(Users) > 1) $$;

-- combo filtrow zestawien: dtcDocType (TransType), dtcUser (UserSign), dtcStatusDoc, dtcCardCode (kod klienta)
create function jop_cpl_cmb_raport(p_combo text default '')
  returns table(Value text, Name text)
  language sql as $$
  select Value, Name from (
    select 0 as Ord, '' as Sort, case when p_combo = 'dtcCardCode' then '' else '0' end as Value,
           case when p_combo in ('dtcUser', 'dtcCardCode') then 'Wszyscy' else 'Wszystkie' end as Name
    union all select 1, to_char(TransType, 'FM000'), TransType::text, ShortName || ' - ' || DocTypeName from jop_cpl_doc_type
     where p_combo = 'dtcDocType'
    union all select 1, UserName, UserSign::text, UserName from jop_cpl_user where p_combo = 'dtcUser'
    union all select 1, v, v, s from (values ('1', 'Otwarte'), ('2', 'Zamknięte'), ('3', 'Anulowane')) x(v, s)
     where p_combo = 'dtcStatusDoc'
    union all select distinct 1, CardName, CardCode, CardName from jop_cpl_complate_nag where p_combo = 'dtcCardCode') x
  order by Ord, Sort $$;

-- grid naglowkow zlecen; komorki grida 3, 5, 7, 8, 9 (bez kolumny klucza) = typ, numer, data, kod i nazwa klienta
-- (frmReports -> frmReportsDetal.SetStartParam), kolumna 0 obrazek (Bitmap\ARROW_16.ico) otwiera szczegoly, ostatnia CplEntry
create function jop_cpl_grd_rap_doc_nag(p_datefrom text default 'NULL', p_dateto text default 'NULL', p_doctype int default -1,
    p_user int default -1, p_docstatus int default -1, p_usersign int default 0, p_param int default 0,
    p_cardcode text default '', p_multiuser text default 'N')
  returns table("Lp.;Lp:TXT:Y:T:40:32:N:NULL:NULL" text, " ;Detal:PIC:N:X:24:32:N:NULL:NULL" text,
    "Kompletacja;CplNo:TXT:N:T:80:64:N:NULL:NULL" int, "Status;Status:TXT:N:T:80:16:N:NULL:NULL" text,
    "Typ;DocType:TXT:N:T:50:32:N:NULL:NULL" text, "Dodano;DocDateAdd:TXT:N:T:120:16:N:NULL:NULL" text,
    "Nr dok.;DocNum:TXT:N:T:120:16:N:NULL:NULL" text, "Pracownik;UserName:TXT:N:T:120:16:N:NULL:NULL" text,
    "Data dok.;DocDate:TXT:N:T:80:32:N:NULL:NULL" text, "Kod klienta;CardCode:TXT:N:T:80:16:N:NULL:NULL" text,
    "Klient;CardName:TXT:N:T:220:16:N:NULL:NULL" text, "Pozycji;Lines:TXT:N:N:60:64:N:NULL:NULL" int,
    "Zamówiono;QtyAll:TXT:N:Q:80:64:N:NULL:NULL" float8, "Wydano;QtyOut:TXT:N:Q:80:64:N:NULL:NULL" float8,
    "Błędne poz.;LinesBad:TXT:N:N:70:64:N:NULL:NULL" int, "Zamknięto;CloseDate:TXT:N:T:120:16:N:NULL:NULL" text,
    "CplEntry;CplEntry:TXT:N:T:0:16:N:NULL:NULL" int)
  language sql as $$
  select (row_number() over (order by r.DocDateAdd, r.CplEntry))::text, 'ARROW_16.ico', r.CplEntry,
    case r.DocStatus when 'O' then 'Otwarta' when 'Z' then 'Zamknięta' else 'Anulowana' end
      || case when r.DocStatus = 'Z' and r.LinesBad > 0 then '±k:LightCoral' else '' end,
    r.ShortName, to_char(r.DocDateAdd, 'YYYY-MM-DD HH24:MI'), r.DocNumFull, coalesce(u.UserName, ''),
    to_char(r.DocDate, 'YYYY-MM-DD'), r.CardCode, r.CardName, r.Lines, r.QtyAll, r.QtyOut, r.LinesBad,
    coalesce(to_char(r.CloseDate, 'YYYY-MM-DD HH24:MI'), ''), r.CplEntry
  from jop_cpl_fn_rap_doc(p_datefrom, p_dateto, p_doctype, p_user, p_docstatus, p_cardcode, p_multiuser) r
  left join jop_cpl_user u on u.UserSign = r.CloseUserSign
  order by r.DocDateAdd, r.CplEntry $$;

-- podsumowanie zestawienia (te same filtry): poprawne / bledne = zamkniete bez / z pozycjami niezgodnymi,
-- CountRecDocNotCpl = zamkniete mimo niepelnej kompletacji
create function jop_cpl_rap_doc_sum(p_datefrom text default 'NULL', p_dateto text default 'NULL', p_doctype int default -1,
    p_user int default -1, p_docstatus int default -1, p_usersign int default 0, p_param int default 0,
    p_cardcode text default '', p_multiuser text default 'N')
  returns table(CountRec int, CountRecTrue int, CountRecFalse int, CountRecFalsePercent double precision,
    RecCountLineTrue int, RecCountLineFalse int, CountRecDocNotCpl int)
  language sql as $$
  select count(*)::int, count(*) filter (where DocStatus = 'Z' and LinesBad = 0)::int,
    count(*) filter (where DocStatus = 'Z' and LinesBad > 0)::int,
    coalesce(round(100.0 * count(*) filter (where DocStatus = 'Z' and LinesBad > 0) / nullif(count(*), 0), 2), 0)::float8,
    coalesce(sum(Lines - LinesBad) filter (where DocStatus = 'Z'), 0)::int, coalesce(sum(LinesBad) filter (where DocStatus = 'Z'), 0)::int,
    count(*) filter (where DocNotCpl = 'Y')::int
  from jop_cpl_fn_rap_doc(p_datefrom, p_dateto, p_doctype, p_user, p_docstatus, p_cardcode, p_multiuser) $$;

-- pozycje jednego zlecenia
create function jop_cpl_grd_rap_doc_lin(p_cplentry int default 0)
  returns table("Lp.;Lp:TXT:Y:T:40:32:N:NULL:NULL" text, "Poz.;LineNum:TXT:N:N:40:64:N:NULL:NULL" int,
    "Kod towaru;ItemCode:TXT:N:T:120:16:N:NULL:NULL" text, "Nazwa towaru;ItemName:TXT:N:T:300:16:N:NULL:NULL" text,
    "Kod EAN;BarCode:TXT:N:T:120:16:N:NULL:NULL" text, "Zamówiono;Quantity:TXT:N:Q:80:64:N:NULL:NULL" float8,
    "Wydano;QuantityOut:TXT:N:Q:80:64:N:NULL:NULL" float8, "Różnica;QuantityDiff:TXT:N:Q:80:64:N:NULL:NULL" float8,
    "Status;Status:TXT:N:T:90:16:N:NULL:NULL" text)
  language sql as $$
  select (row_number() over (order by LineNum))::text, LineNum, ItemCode, ItemName, BarCode, Quantity, QuantityScan,
    Quantity - QuantityScan, case when QuantityScan = Quantity then 'Zgodna' else 'Niezgodna±k:LightCoral' end
  from jop_cpl_v_lin where CplEntry = p_cplentry order by LineNum $$;

-- otwarte zlecenia do zamkniecia/wyczyszczenia (kolumna 0 wybor, ostatnia CplEntry);
-- dla zamowien (16) OnlyCloseOrder Y - tylko zlecenia skompletowane w calosci
create function jop_cpl_grd_rap_doc_open(p_doctype int default 0, p_usersign int default 0, p_param int default 0,
    p_onlycloseorder text default 'Y')
  returns table("Lp.;Lp:TXT:Y:T:40:32:N:NULL:NULL" text, "Wyb.;Chk:CHK:N:X:40:32:Y:NULL:NULL" text,
    "Nr dok.;DocNum:TXT:N:T:120:16:N:NULL:NULL" text, "Typ;DocType:TXT:N:T:50:32:N:NULL:NULL" text,
    "Dodano;DocDateAdd:TXT:N:T:120:16:N:NULL:NULL" text, "Klient;CardName:TXT:N:T:220:16:N:NULL:NULL" text,
    "Pozycji;Lines:TXT:N:N:60:64:N:NULL:NULL" int, "Zamówiono;QtyAll:TXT:N:Q:80:64:N:NULL:NULL" float8,
    "Skompletowano;QtyOut:TXT:N:Q:90:64:N:NULL:NULL" float8, "Kompletuje;Users:TXT:N:T:150:16:N:NULL:NULL" text,
    "CplEntry;CplEntry:TXT:N:T:0:16:N:NULL:NULL" int)
  language sql as $$
  select (row_number() over (order by r.DocDateAdd, r.CplEntry))::text, 'N', r.DocNumFull, r.ShortName,
    to_char(r.DocDateAdd, 'YYYY-MM-DD HH24:MI'), r.CardName, r.Lines, r.QtyAll, r.QtyOut,
    coalesce((select string_agg(u.UserName, ', ' order by u.UserName) from jop_cpl_user u where u.UserSign = any(r.Users)), ''),
    r.CplEntry
  from jop_cpl_v_rap_nag r
  where r.DocStatus = 'O' and (coalesce(p_doctype, 0) <= 0 or r.TransType = p_doctype)
    and not (p_doctype = 16 and coalesce(p_onlycloseorder, 'N') = 'Y'
             and exists (select 1 from jop_cpl_v_lin l where l.CplEntry = r.CplEntry and l.QuantityScan < l.Quantity))
  order by r.DocDateAdd, r.CplEntry $$;

-- zamkniecie (CLOSE, jak reczne zamkniecie niepelnej kompletacji) albo wyczyszczenie (CLEAR: skany tymczasowe,
-- puste paczki, kompletujacy) otwartych zlecen z listy "12,15,20"; RETURN 0 - poprawnie
create function jop_cpl_close_list(p_closeorclear text default '', p_cplentryall text default '', p_usersign int default 0,
    p_hostname text default '')
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
declare iCpl int;
begin
  if coalesce(p_closeorclear, '') not in ('CLOSE', 'CLEAR') or coalesce(p_cplentryall, '') = '' then
    return query select 'Brak parametrów operacji na kompletacjach'::text, -1; return;
  end if;
  for iCpl in select n.CplEntry from jop_cpl_complate_nag n
               where n.DocStatus = 'O' and n.CplEntry::text = any(string_to_array(replace(p_cplentryall, ' ', ''), ',')) loop
    if p_closeorclear = 'CLOSE' then
      perform jop_cpl_close(iCpl, p_usersign, 'M', case when exists (select 1 from jop_cpl_v_lin l
        where l.CplEntry = iCpl and l.QuantityScan <> l.Quantity) then 'Y' else 'N' end);
    else
      delete from jop_cpl_scan_code_tmp where CplEntry = iCpl;
      delete from jop_cpl_user_active where CplEntry = iCpl;
      delete from jop_cpl_pack p where p.CplEntry = iCpl
         and not exists (select 1 from jop_cpl_pack_lin l where l.CplEntry = p.CplEntry and l.PackNum = p.PackNum);
    end if;
  end loop;
  return query select ''::text, 0;
end $$;

-- historia wydrukow zlecenia z kolejki wydrukow (frmReportsDetalPrint); ostatnia kolumna IdPrint
create function jop_cpl_grd_print_status(p_cplentry int default 0)
  returns table("Lp.;Lp:TXT:Y:T:40:32:N:NULL:NULL" text, "Użytkownik;UserName:TXT:N:T:150:16:N:NULL:NULL" text,
    "Raport;RaportName:TXT:N:T:180:16:N:NULL:NULL" text, "Status;StatusPrint:TXT:N:T:130:16:N:NULL:NULL" text,
    "Data;PrintDate:TXT:N:T:130:16:N:NULL:NULL" text, "IdPrint;IdPrint:TXT:N:N:60:64:N:NULL:NULL" int)
  language sql as $$
  select (row_number() over (order by q.IdPrint))::text, coalesce(u.UserName, q.UserSign::text),
    coalesce(nullif(r.RaportNameOut, ''), q.RaportName),
    case when q.StatusPrint = 'P' then case q.PrintOrWatch when 'W' then 'Podgląd' else 'Wydrukowany' end
         else 'Oczekuje±k:Khaki' end,
    to_char(q.UpdateDate, 'YYYY-MM-DD HH24:MI:SS'), q.IdPrint
  from jop_cpl_print_queue q
  left join jop_cpl_user u on u.UserSign = q.UserSign
  left join jop_cpl_rap_raport r on r.RaportName = q.RaportName
  where q.CplEntry = p_cplentry order by q.IdPrint $$;
