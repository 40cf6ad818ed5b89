-- Procedury kompletacji: naglowek, skanowanie, zamykanie, brakujace kody, paczki, wyszukiwanie dokumentow

-- pozycje z iloscia skompletowana (zatwierdzona + skany tymczasowe wszystkich uzytkownikow)
create view jop_cpl_v_lin as
  select l.*, l.QuantityOut + coalesce((select sum(t.Quantity) from jop_cpl_scan_code_tmp t
           where t.CplEntry = l.CplEntry and t.LineNum = l.LineNum), 0) as QuantityScan
    from jop_cpl_complate_lin l;

-- filtr rodzajow dokumentow (8 flag z formy wyszukiwania; same N = wszystkie)
create function jop_cpl_fn_doc_kind(p_transtype int, p_fadetal text, p_fa text, p_fadet text, p_wz text, p_mm text,
    p_rw text, p_zk text, p_pz text, p_fz text) returns boolean
  language sql immutable as $$
  select 'Y' not in (coalesce(p_fa,''), coalesce(p_fadet,''), coalesce(p_wz,''), coalesce(p_mm,''), coalesce(p_rw,''),
                     coalesce(p_zk,''), coalesce(p_pz,''), coalesce(p_fz,''))
      or (p_transtype = 2 and p_fadetal <> 'Y' and p_fa = 'Y') or (p_transtype = 2 and p_fadetal = 'Y' and p_fadet = 'Y')
      or (p_transtype = 11 and p_wz = 'Y') or (p_transtype = 13 and p_mm = 'Y') or (p_transtype = 12 and p_rw = 'Y')
      or (p_transtype = 16 and p_zk = 'Y') or (p_transtype = 10 and p_pz = 'Y') or (p_transtype = 1 and p_fz = 'Y') $$;

-- naglowek zlecenia; uzytkownik zostaje zapisany jako kompletujacy to zlecenie
create function jop_cpl_get_complet_nag(p_cplentry int default 0, p_usersign int default 0, p_hostname text default '')
  returns table(NumDocDay int, SimpleDocAdd text, DocDateAdd text, DocDate text, DocNum text, CardCode text, CardName text,
    Transtype int, FaDetal text, City text, Address text, MagId int, ColorDocNumber int, ExistsPack text, ExiststPackNum int)
  language plpgsql as $$
#variable_conflict use_column
begin
  if p_usersign > 0 and exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry and DocStatus = 'O') then
    delete from jop_cpl_user_active where UserSign = p_usersign and CplEntry <> p_cplentry;
    insert into jop_cpl_user_active (CplEntry, UserSign, HostName) values (p_cplentry, p_usersign, coalesce(p_hostname, ''))
      on conflict (CplEntry, UserSign) do update set LastDate = localtimestamp, HostName = excluded.HostName;
  end if;
  return query
  select n.NumDocDay, n.SimpleDocAdd, to_char(n.DocDateAdd, 'YYYY-MM-DD HH24:MI:SS'), to_char(n.DocDate, 'YYYY-MM-DD'),
    n.DocNumFull, n.CardCode, n.CardName, n.TransType, n.FaDetal::text, n.City, n.Address, n.MagId,
    coalesce((select w.ColorArgb from jop_cpl_warehouse w where w.MagId = n.MagId and w.ColorDocNumber = 'Y'), 0),
    case when p.PackNum is null then 'N' else 'Y' end, coalesce(p.PackNum, 0)
  from jop_cpl_complate_nag n
  left join lateral (select max(k.PackNum) as PackNum from jop_cpl_pack k
                      where k.CplEntry = n.CplEntry and k.PackStatus = 'O' having max(k.PackNum) is not null) p on true
  where n.CplEntry = p_cplentry;
end $$;

-- status zlecenia O/Z/A
create function jop_cpl_get_status(p_cplentry int default 0)
  returns table(DocStatus text, CplEntryNew int, CloseUserSign int)
  language sql as $$
  select DocStatus::text, CplEntryNew, CloseUserSign from jop_cpl_complate_nag where CplEntry = p_cplentry $$;

-- suma skanow tymczasowych uzytkownika
create function jop_cpl_get_quantity_tmp(p_cplentry int default 0, p_usersign int default 0)
  returns table(Quantity double precision)
  language sql as $$
  select coalesce(sum(Quantity), 0)::float8 from jop_cpl_scan_code_tmp where CplEntry = p_cplentry and UserSign = p_usersign $$;

-- pozycja zlecenia dla kodu (kod sztuki, kod opakowania lub kod towaru); najpierw pozycje niedokonczone
create function jop_cpl_fn_find_line(p_cplentry int, p_barcode text, p_itemcode text) returns int
  language sql stable as $$
  select LineNum from jop_cpl_v_lin
   where CplEntry = p_cplentry
     and (case when coalesce(p_itemcode, '') <> '' then ItemCode = p_itemcode
               else p_barcode <> '' and (BarCode = p_barcode or BarCodePack = p_barcode or ItemCode = p_barcode) end)
   order by (QuantityScan >= Quantity), LineNum limit 1 $$;

-- czy zeskanowany kod nalezy do zlecenia
create function jop_cpl_exists_scan_code(p_cplentry int default 0, p_barcode text default '', p_usersign int default 0,
    p_hostname text default '')
  returns table(Quantity double precision, QuantityTmp double precision, SimpleOrPack text, PackQuantity double precision,
    ItemName text, ItemCode text, ErrNum int, ErrDesc text, LineNum int)
  language plpgsql as $$
#variable_conflict use_column
declare iLine int;
begin
  if not exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry and DocStatus = 'O') then
    return query select 0::float8, 0::float8, 'X'::text, 0::float8, ''::text, ''::text, 2, 'Zlecenie kompletacji nie jest otwarte'::text, 0;
    return;
  end if;
  iLine := jop_cpl_fn_find_line(p_cplentry, coalesce(p_barcode, ''), '');
  if iLine is null then
    return query select 0::float8, 0::float8, 'X'::text, 0::float8, coalesce(max(i.ItemName), '')::text, coalesce(max(i.ItemCode), '')::text, 1,
      case when count(*) > 0 then 'Towar ' || max(i.ItemCode) || ' nie występuje w zleceniu' else 'Kod ' || coalesce(p_barcode, '') || ' nie występuje w zleceniu' end, 0
      from erp_item i where p_barcode <> '' and (i.BarCode = p_barcode or i.BarCodePack = p_barcode);
    return;
  end if;
  return query
  select l.Quantity, l.QuantityScan, case when l.BarCodePack = p_barcode and l.BarCode <> p_barcode then 'P' else 'S' end,
    case when l.BarCodePack = p_barcode and l.BarCode <> p_barcode then l.PackCount else 1::float8 end,
    l.ItemName, l.ItemCode, 0, ''::text, l.LineNum
  from jop_cpl_v_lin l where l.CplEntry = p_cplentry and l.LineNum = iLine;
end $$;

-- zapis skanu; @CplEntry=0,@Param=-1 czysci skany uzytkownika; Param 1 = wpis z formy brakujacych kodow;
-- SimpleOrPack P: Quantity to liczba opakowan (mnozona przez ilosc w opakowaniu)
create function jop_cpl_add_scan_code(p_cplentry int default 0, p_barcode text default '', p_quantity double precision default 0,
    p_simpleorpack text default 'S', p_usersign int default 0, p_operation text default '+', p_param int default 0,
    p_itemcode text default '', p_packnum int default 0, p_hostname text default '')
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
declare iLine int; dQty float8; dScan float8; dPack float8;
begin
  if p_cplentry = 0 and p_param = -1 then
    delete from jop_cpl_scan_code_tmp where UserSign = p_usersign;
    return query select ''::text, 0; return;
  end if;
  if not exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry and DocStatus = 'O') then
    return query select 'Zlecenie kompletacji nie jest otwarte'::text, -1; return;
  end if;
  iLine := jop_cpl_fn_find_line(p_cplentry, coalesce(p_barcode, ''), p_itemcode);
  if iLine is null then
    return query select ('Kod ' || coalesce(nullif(p_itemcode, ''), p_barcode, '') || ' nie występuje w zleceniu')::text, -1; return;
  end if;
  select QuantityScan, PackCount into dScan, dPack from jop_cpl_v_lin where CplEntry = p_cplentry and LineNum = iLine;
  dQty := coalesce(p_quantity, 0) * case when p_simpleorpack = 'P' and dPack > 0 then dPack else 1 end
          * case when p_operation = '-' then -1 else 1 end;
  if dQty = 0 then return query select ''::text, 0; return; end if;
  if dScan + dQty < 0 then
    return query select 'Ilość skompletowana nie może być ujemna'::text, -1; return;
  end if;
  insert into jop_cpl_scan_code_tmp (CplEntry, LineNum, UserSign, HostName, BarCode, Quantity, SimpleOrPack, ItemCode, PackNum, Param)
    select p_cplentry, iLine, p_usersign, coalesce(p_hostname, ''), coalesce(p_barcode, ''), dQty, coalesce(nullif(p_simpleorpack, ''), 'S'),
           l.ItemCode, coalesce(p_packnum, 0), coalesce(p_param, 0)
      from jop_cpl_complate_lin l where l.CplEntry = p_cplentry and l.LineNum = iLine;
  if p_packnum > 0 then
    insert into jop_cpl_pack (CplEntry, PackNum, UserSign, HostName) values (p_cplentry, p_packnum, p_usersign, coalesce(p_hostname, ''))
      on conflict do nothing;
  end if;
  update jop_cpl_user_active set LastDate = localtimestamp where CplEntry = p_cplentry and UserSign = p_usersign;
  return query select ''::text, 0;
end $$;

-- wycofanie skanow uzytkownika dla towaru (po kodzie towaru, a bez niego po kodzie kreskowym)
create function jop_cpl_del_scan_code(p_cplentry int default 0, p_barcode text default '', p_quantity double precision default 0,
    p_simpleorpack text default 'S', p_usersign int default 0, p_operation text default '+', p_param int default 0,
    p_itemcode text default '')
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
begin
  delete from jop_cpl_scan_code_tmp t using jop_cpl_complate_lin l
   where t.CplEntry = p_cplentry and t.UserSign = p_usersign and l.CplEntry = t.CplEntry and l.LineNum = t.LineNum
     and (case when coalesce(p_itemcode, '') <> '' then l.ItemCode = p_itemcode
               else coalesce(p_barcode, '') <> '' and (l.BarCode = p_barcode or l.BarCodePack = p_barcode) end);
  return query select ''::text, 0;
end $$;

-- skany tymczasowe uzytkownika (wiersz z ExistsTab N gdy brak)
create function jop_cpl_get_barcode_tmp(p_cplentry int default 0, p_usersign int default 0)
  returns table(ExistsTab text, BarCode text, Quantity double precision, SimpleOrPack text, ItemCode text)
  language sql as $$
  select 'Y'::text, BarCode, sum(Quantity)::float8, SimpleOrPack::text, ItemCode from jop_cpl_scan_code_tmp
   where CplEntry = p_cplentry and UserSign = p_usersign group by BarCode, SimpleOrPack, ItemCode
  union all
  select 'N', '', 0, '', '' where not exists (select 1 from jop_cpl_scan_code_tmp where CplEntry = p_cplentry and UserSign = p_usersign) $$;

-- dane pozycji dla kodu
create function jop_cpl_get_line_data(p_cplentry int default 0, p_barcode text default '', p_usersign int default 0)
  returns table(LineNum int, ItemCode text, ItemName text, Quantity double precision, ScanQuantity double precision,
    OnHand double precision, PackQuantity double precision)
  language sql as $$
  select l.LineNum, l.ItemCode, l.ItemName, l.Quantity, l.QuantityScan,
    coalesce((select s.OnHand from erp_stock s where s.ItemCode = l.ItemCode and s.MagId = n.MagId), 0)::float8, l.PackCount
  from jop_cpl_v_lin l join jop_cpl_complate_nag n on n.CplEntry = l.CplEntry
  where l.CplEntry = p_cplentry and l.LineNum = jop_cpl_fn_find_line(p_cplentry, coalesce(p_barcode, ''), '') $$;

-- stopka zlecenia: ilosci i liczba pozycji niedokonczonych
create function jop_cpl_doc_foot(p_cplentry int default 0, p_usersign int default 0)
  returns table(QuantityAll double precision, QuantityOut double precision, QuantityDiff double precision,
    NotCplLine double precision, Err int)
  language sql as $$
  select coalesce(sum(Quantity), 0)::float8, coalesce(sum(QuantityScan), 0)::float8, coalesce(sum(Quantity - QuantityScan), 0)::float8,
    count(*) filter (where QuantityScan <> Quantity)::float8, case when count(*) = 0 then 1 else 0 end
  from jop_cpl_v_lin where CplEntry = p_cplentry $$;

-- potwierdzenie zakonczenia: 1 - wszystkie pozycje skompletowane, 0 - nie, -1 - blad
create function jop_cpl_confirm_end(p_cplentry int default 0, p_usersign int default 0)
  returns table(ErrDesc text, return_status int)
  language sql as $$
  select case when n.CplEntry is null or n.DocStatus <> 'O' then 'Zlecenie kompletacji nie jest otwarte'
              when c.Cnt > 0 then 'Pozycje niezgodne z zamówieniem: ' || c.Cnt else '' end,
         case when n.CplEntry is null or n.DocStatus <> 'O' then -1 when c.Cnt > 0 then 0 else 1 end
  from (select count(*) filter (where QuantityScan <> Quantity) as Cnt from jop_cpl_v_lin where CplEntry = p_cplentry) c
  left join jop_cpl_complate_nag n on n.CplEntry = p_cplentry $$;

-- numer sasiedniego otwartego zlecenia: Operation '-' poprzednie, inne nastepne (w kolko)
create function jop_cpl_oposit_num(p_cplentry int default 0, p_operation text default '+')
  returns table(Number int, Err int, ErrDesc text)
  language sql as $$
  select coalesce(x.CplEntry, 0), case when x.CplEntry is null then 1 else 0 end,
         case when x.CplEntry is null then 'Brak innych zleceń do kompletacji' else '' end
  from (select 1) d left join lateral (
    select CplEntry from jop_cpl_complate_nag where DocStatus = 'O' and CplEntry <> p_cplentry
     order by case when p_operation = '-' then (CplEntry > p_cplentry) else (CplEntry < p_cplentry) end,
              case when p_operation = '-' then -CplEntry else CplEntry end limit 1) x on true $$;

-- zamkniecie zlecenia: skany tymczasowe przechodza do paczek i ilosci wydanej
create function jop_cpl_close(p_cplentry int default 0, p_usersign int default 0, p_scanormanual text default 'S',
    p_docnotcpl text default 'N')
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
begin
  if not exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry and DocStatus = 'O') then
    return query select 'Zlecenie kompletacji nie jest otwarte'::text, -1; return;
  end if;
  if coalesce(p_docnotcpl, 'N') <> 'Y' and exists (select 1 from jop_cpl_v_lin where CplEntry = p_cplentry and QuantityScan <> Quantity) then
    return query select 'Zlecenie nie jest skompletowane zgodnie z zamówieniem'::text, -1; return;
  end if;
  insert into jop_cpl_pack_lin (CplEntry, PackNum, LineNum, ItemCode, Quantity, UserSign, HostName)
    select CplEntry, PackNum, LineNum, ItemCode, sum(Quantity), UserSign, HostName from jop_cpl_scan_code_tmp
     where CplEntry = p_cplentry group by CplEntry, PackNum, LineNum, ItemCode, UserSign, HostName;
  update jop_cpl_complate_lin l set QuantityOut = l.QuantityOut + t.Qty
    from (select LineNum, sum(Quantity) as Qty from jop_cpl_scan_code_tmp where CplEntry = p_cplentry group by LineNum) t
   where l.CplEntry = p_cplentry and l.LineNum = t.LineNum;
  delete from jop_cpl_scan_code_tmp where CplEntry = p_cplentry;
  delete from jop_cpl_user_active where CplEntry = p_cplentry;
  update jop_cpl_complate_nag set DocStatus = 'Z', CloseUserSign = p_usersign, CloseDate = localtimestamp,
    ScanOrManual = coalesce(p_scanormanual, ''), DocNotCpl = coalesce(p_docnotcpl, 'N') where CplEntry = p_cplentry;
  return query select ''::text, 0;
end $$;

-- zmiana znacznika maly/duzy odbiorca
create function jop_cpl_change_status_detal(p_cplentry int default 0, p_fadetal text default 'N', p_usersign int default 0)
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
begin
  update jop_cpl_complate_nag set FaDetal = coalesce(p_fadetal, 'N') where CplEntry = p_cplentry;
  if found then return query select ''::text, 0;
  else return query select 'Brak zlecenia kompletacji'::text, -1; end if;
end $$;

-- czy zlecenie ma pozycje bez kodu (wydawane w formie brakujacych kodow)
create function jop_cpl_absent_code(p_cplentry int default 0)
  returns table(AbsentCode text, return_status int)
  language sql as $$
  select case when exists (select 1 from jop_cpl_complate_lin where CplEntry = p_cplentry and (AbsentCode = 'Y' or BarCode = ''))
         then 'Y' else 'N' end, 0 $$;

-- czy inny uzytkownik kompletuje zlecenie
create function jop_cpl_user_completate(p_cplentry int default 0, p_usersign int default 0)
  returns table(ExistsCpl text, return_status int)
  language sql as $$
  select case when exists (select 1 from jop_cpl_user_active where CplEntry = p_cplentry and UserSign <> p_usersign)
           or exists (select 1 from jop_cpl_scan_code_tmp where CplEntry = p_cplentry and UserSign <> p_usersign)
         then 'Y' else 'N' end, 0 $$;

-- nazwa typu dokumentu i kierunek IN/OUT
create function jop_cpl_get_doctype_name(p_transtype int default 0, p_cplentry int default 0)
  returns table(DocTypeName text, InOrOut text, return_status int)
  language sql as $$
  select coalesce(max(DocTypeName), ''), coalesce(max(InOrOut), ''), case when count(*) = 0 then -1 else 0 end
    from jop_cpl_doc_type where TransType = p_transtype $$;

-- G - odczyt, P - wlaczenie ilosci z czescia dziesietna dla zlecenia
create function jop_cpl_exists_doc_separator(p_cplentry int default 0, p_putorget text default 'G')
  returns table(RetValue text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
begin
  if p_putorget = 'P' then
    update jop_cpl_complate_nag set DocSeparator = 'Y' where CplEntry = p_cplentry;
  end if;
  return query select coalesce(max(DocSeparator::text), 'N'), 0 from jop_cpl_complate_nag where CplEntry = p_cplentry;
end $$;

-- Y - ilosc pozycji calkowita, N - z czescia dziesietna
create function jop_cpl_fn_doc_qty_simple(p_cplentry int, p_linenum int, p_pack text default 'N', p_absent text default 'N')
  returns text language sql stable as $$
  select case when coalesce(max(Quantity), 0) = trunc(coalesce(max(Quantity), 0)) then 'Y' else 'N' end
    from jop_cpl_complate_lin where CplEntry = p_cplentry and LineNum = p_linenum $$;

-- najwieksza liczba miejsc po przecinku w ilosciach zlecenia (Absent Y - tylko pozycje bez kodu)
create function jop_cpl_fn_doc_qty_max(p_cplentry int, p_pack text default 'N', p_absent text default 'N')
  returns int language sql stable as $$
  select least(coalesce(max(scale(trim_scale(Quantity::numeric))), 0), 3)::int from jop_cpl_complate_lin
   where CplEntry = p_cplentry and (coalesce(p_absent, 'N') <> 'Y' or AbsentCode = 'Y' or BarCode = '') $$;

-- nowy numer paczki dla zlecenia
create function jop_cpl_get_pack_num(p_cplentry int default 0, p_usersign int default 0, p_hostname text default '')
  returns table(Err int, PackNum int, ErrDesc text)
  language plpgsql as $$
#variable_conflict use_column
declare iPack int;
begin
  if not exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry and DocStatus = 'O') then
    return query select 1, 0, 'Zlecenie kompletacji nie jest otwarte'::text; return;
  end if;
  select coalesce(max(PackNum), 0) + 1 into iPack from jop_cpl_pack where CplEntry = p_cplentry and PackNum <> 9999;
  insert into jop_cpl_pack (CplEntry, PackNum, UserSign, HostName) values (p_cplentry, iPack, p_usersign, coalesce(p_hostname, ''));
  return query select 0, iPack, ''::text;
end $$;

-- wybor zlecenia przez skan kodu dokumentu (kod dokumentu albo pelny numer)
create function jop_cpl_scan_code_doc(p_barcode text default '', p_usersign int default 0, p_scanform text default '')
  returns table(ErrDesc text, CplEntry int, return_status int)
  language sql as $$
  select case when max(n.CplEntry) is null then 'Brak otwartego zlecenia dla kodu ' || coalesce(p_barcode, '') else '' end,
         coalesce(max(n.CplEntry), 0), case when max(n.CplEntry) is null then -1 else 0 end
    from jop_cpl_complate_nag n
   where n.DocStatus = 'O' and p_barcode <> '' and (n.BarCode = p_barcode or n.DocNumFull = p_barcode) $$;

-- grid pozycji bez kodu lub z kodem powtorzonym (frmAbsentForm czyta kolumny od konca)
create function jop_cpl_grd_doc_lin_absent(p_cplentry int default 0, p_usersign int default 0)
  returns table("Wyb.;Chk:CHK:N:X:40:32:Y:NULL:NULL" text, " ;Ico:PIC:N:X:24:32:N:NULL:NULL" text,
    "Lp.;LineNo:TXT:N:N:40:64:N:NULL:NULL" int, "Kod towaru;ItemCodeShow:TXT:N:T:120:16:N" text,
    "Nazwa towaru;ItemName:TXT:N:T:300:16:N" text, "Zamówiono;QtyOrder:TXT:N:N:80:64:N" float8,
    "Wydano;QtyOut:TXT:N:N:80:64:N" float8, "LineNum;LineNum:TXT:N:N:0:64:N" int,
    "Wpisano;QtyEnter:TXT:N:N:80:64:N" float8, "Stan mg;OnHand:TXT:N:N:80:64:N" float8,
    "Opak.;PackCount:TXT:N:N:60:64:N" float8, "Qty;Quantity:TXT:N:N:0:64:N" float8,
    "ItemCode;ItemCode:TXT:N:T:0:16:N" text, "BarCode;BarCode:TXT:N:T:0:16:N" text)
  language sql as $$
  select 'N', '', l.LineNum, l.ItemCode, l.ItemName, l.Quantity, l.QuantityScan, l.LineNum, 0::float8,
    coalesce((select s.OnHand from erp_stock s where s.ItemCode = l.ItemCode and s.MagId = n.MagId), 0)::float8,
    l.PackCount, l.Quantity, l.ItemCode, l.BarCode
  from jop_cpl_v_lin l join jop_cpl_complate_nag n on n.CplEntry = l.CplEntry
  where l.CplEntry = p_cplentry
    and (l.AbsentCode = 'Y' or l.BarCode = '' or exists (select 1 from jop_cpl_complate_lin d
          where d.CplEntry = l.CplEntry and d.BarCode = l.BarCode and d.ItemCode <> l.ItemCode))
  order by l.LineNum $$;

-- grid uzytkownikow kompletujacych zlecenie (ostatnia kolumna: D - inny uzytkownik)
create function jop_cpl_grd_user_completate(p_cplentry int default 0, p_usersign int default 0, p_hideown text default 'N')
  returns table("Użytkownik;UserName:TXT:N:T:200:16:N:NULL:NULL" text, "Komputer;HostName:TXT:N:T:120:16:N" text,
    "Od;StartDate:TXT:N:T:140:16:N" text, "Ostatnio;LastDate:TXT:N:T:140:16:N" text,
    "Zeskanowano;Qty:TXT:N:N:90:64:N" float8, "Stan;Status:TXT:N:T:0:16:N" text)
  language sql as $$
  select coalesce(u.UserName, x.UserSign::text), x.HostName, to_char(x.StartDate, 'YYYY-MM-DD HH24:MI'),
    to_char(x.LastDate, 'YYYY-MM-DD HH24:MI'), x.Qty, case when x.UserSign = p_usersign then 'W' else 'D' end
  from (select UserSign, max(HostName) as HostName, min(StartDate) as StartDate, max(LastDate) as LastDate, sum(Qty)::float8 as Qty
          from (select UserSign, HostName, StartDate, LastDate, 0::float8 as Qty from jop_cpl_user_active where CplEntry = p_cplentry
                union all
                select UserSign, HostName, CreateDate, CreateDate, Quantity from jop_cpl_scan_code_tmp where CplEntry = p_cplentry) a
         group by UserSign) x
  left join jop_cpl_user u on u.UserSign = x.UserSign
  where not (coalesce(p_hideown, 'N') = 'Y' and x.UserSign = p_usersign)
  order by x.StartDate $$;

-- zgloszenie do ERP wystawienia ZK/MM ze zlecenia
create function jop_cpl_declare_add_doc_subiekt(p_cplentry int default 0, p_doczk text default 'N', p_docmm text default 'N',
    p_hostname text default '', p_usersign int default 0)
  returns table(return_status int)
  language plpgsql as $$
begin
  update jop_cpl_complate_nag set DocZk = coalesce(p_doczk, 'N'), DocMm = coalesce(p_docmm, 'N'), DeclareUserSign = p_usersign,
    DeclareHostName = coalesce(p_hostname, ''), DeclareDate = localtimestamp where CplEntry = p_cplentry;
  return query select case when found then 0 else -1 end;
end $$;

create function jop_cpl_get_declare_add_doc_subiekt(p_cplentry int default 0, p_hostname text default '', p_usersign int default 0)
  returns table(DocZk text, DocMm text, ExistsDifUser text)
  language sql as $$
  select DocZk::text, DocMm::text, case when DeclareUserSign not in (0, p_usersign) then 'Y' else 'N' end
    from jop_cpl_complate_nag where CplEntry = p_cplentry $$;

-- grid wyszukiwania otwartych zlecen (przedostatnia kolumna CplEntry, ostatnia kolor ARGB)
create function jop_cpl_grd_doc(p_fa text default 'N', p_fadet text default 'N', p_wz text default 'N', p_mm text default 'N',
    p_rw text default 'N', p_zk text default 'N', p_pz text default 'N', p_fz text default 'N', p_doccpl int default 0,
    p_cardcode text default '', p_docnum text default '', p_whscode int default -1)
  returns table(" ;Arrow:PIC:N:X:24:32:N:NULL:NULL" text, "Nr dok.;DocNum:TXT:N:T:120:16:N:NULL:NULL" text,
    "Data;DocDate:TXT:N:T:90:32:N" text, "Typ;DocType:TXT:N:T:60:32:N" text, "Kontrahent;CardName:TXT:N:T:250:16:N" text,
    "Miasto;City:TXT:N:T:120:16:N" text, "Magazyn;Mag:TXT:N:T:80:32:N" text, "Pozycji;Lines:TXT:N:N:60:64:N" int,
    "Kompletuje;Users:TXT:N:T:150:16:N" text, "CplEntry;CplEntry:TXT:N:T:0:16:N" int, "Color;Color:TXT:N:T:0:16:N" int)
  language sql as $$
  select '', n.DocNumFull, to_char(n.DocDate, 'YYYY-MM-DD'), coalesce(t.ShortName, '') || case when n.FaDetal = 'Y' then '-D' else '' end,
    n.CardName, n.City, coalesce(w.MagSymbol, ''),
    (select count(*) from jop_cpl_complate_lin l where l.CplEntry = n.CplEntry)::int,
    coalesce((select string_agg(u.UserName, ', ') from jop_cpl_user_active a join jop_cpl_user u on u.UserSign = a.UserSign
               where a.CplEntry = n.CplEntry), ''),
    n.CplEntry, coalesce(c.ColorArgb, 0)
  from jop_cpl_complate_nag n
  left join jop_cpl_doc_type t on t.TransType = n.TransType
  left join erp_warehouse w on w.MagId = n.MagId
  left join jop_cpl_warehouse c on c.MagId = n.MagId and c.ColorDocNumber = 'Y'
  where n.DocStatus = 'O'
    and jop_cpl_fn_doc_kind(n.TransType, n.FaDetal::text, p_fa, p_fadet, p_wz, p_mm, p_rw, p_zk, p_pz, p_fz)
    and (coalesce(p_doccpl, 0) <= 0 or n.CplEntry = p_doccpl)
    and (coalesce(p_cardcode, '') = '' or n.CardCode = p_cardcode)
    and (coalesce(p_docnum, '') = '' or n.DocNumFull ilike '%' || p_docnum || '%')
    and (coalesce(p_whscode, -1) <= 0 or n.MagId = p_whscode)
  order by n.SimpleDocAdd, n.DocDateAdd, n.CplEntry $$;

-- combo formy wyszukiwania: dtcDocCpl (CplEntry), dtcCardCode (CardCode), dtcWarehouse (MagId)
create function jop_cpl_cmb_serch_doc(p_combo text default '', p_fa text default 'N', p_fadet text default 'N', p_wz text default 'N',
    p_mm text default 'N', p_rw text default 'N', p_zk text default 'N', p_pz text default 'N', p_fz text default 'N',
    p_cardcode text default '')
  returns table(Value text, Name text)
  language sql as $$
  select Value, Name from (
    select 0 as Ord, '' as Sort, case p_combo when 'dtcCardCode' then '' when 'dtcWarehouse' then '-1' else '0' end as Value,
           'Wszystkie' as Name
    union all
    select distinct 1, case p_combo when 'dtcDocCpl' then to_char(n.CplEntry, 'FM0000000000') when 'dtcCardCode' then n.CardName
                                    else coalesce(w.MagSymbol, '') end,
      case p_combo when 'dtcDocCpl' then n.CplEntry::text when 'dtcCardCode' then n.CardCode else n.MagId::text end,
      case p_combo when 'dtcDocCpl' then n.DocNumFull || ' ' || n.CardName when 'dtcCardCode' then n.CardName
                   else coalesce(w.MagSymbol || ' ' || w.MagName, n.MagId::text) end
    from jop_cpl_complate_nag n left join erp_warehouse w on w.MagId = n.MagId
    where n.DocStatus = 'O' and p_combo in ('dtcDocCpl', 'dtcCardCode', 'dtcWarehouse')
      and jop_cpl_fn_doc_kind(n.TransType, n.FaDetal::text, p_fa, p_fadet, p_wz, p_mm, p_rw, p_zk, p_pz, p_fz)
      and (coalesce(p_cardcode, '') = '' or n.CardCode = p_cardcode)) x
  order by Ord, Sort $$;

-- combo paczek i szablonow wydruku: dtcPackNum (0 - wszystkie), dtcPackNumCancel (0 - brak), dtcTempletePrint (ID raportu, 0 - brak)
create function jop_cpl_cmb_pack(p_combo text default '', p_cplentry int default 0, p_packnum int default 0, p_usersign int default 0,
    p_hostname text default '')
  returns table(Value int, Name text)
  language sql as $$
  select Value, Name from (
    select case p_combo when 'dtcTempletePrint' then -1 else 0 end as Value, case p_combo when 'dtcPackNum' then 'Wszystkie' else 'Brak' end as Name
    union all
    select distinct PackNum, case when PackNum = 9999 then 'Bez paczki' else 'Paczka ' || PackNum end from (
      select PackNum from jop_cpl_pack where CplEntry = p_cplentry and PackStatus = 'O'
      union select case when PackNum = 0 then 9999 else PackNum end from jop_cpl_scan_code_tmp where CplEntry = p_cplentry
      union select case when PackNum = 0 then 9999 else PackNum end from jop_cpl_pack_lin where CplEntry = p_cplentry) p
     where p_combo = 'dtcPackNum' or (p_combo = 'dtcPackNumCancel' and PackNum <> 9999)
    union all
    select ID, RaportNameOut from jop_cpl_rap_raport where p_combo = 'dtcTempletePrint' and RaportName in ('CompleteItemOut', 'CompletePackList')) x
  order by Value $$;

-- grid zawartosci paczek (kolumna 3 nazwa, przedostatnia nazwa, ostatnia numer paczki; 9999 - bez paczki)
create function jop_cpl_grd_pack(p_cplentry int default 0, p_packnum int default 0, p_usersign int default 0, p_hostname text default '',
    p_orderby text default 'PackNum', p_itemnampack text default 'N')
  returns table("Paczka;PackNo:TXT:N:N:60:64:N:NULL:NULL" int, "Lp.;LineNum:TXT:N:N:40:64:N" int,
    "Kod towaru;ItemCode:TXT:N:T:120:16:N" text, "Nazwa indeksu;ItemName:TXT:N:T:300:16:N" text,
    "Ilość;Quantity:TXT:N:N:80:64:N" float8, "Stan;Status:TXT:N:T:100:16:N" text,
    "ItemNameSort;ItemName2:TXT:N:T:0:16:N" text, "PackNum;PackNum:TXT:N:N:0:64:N" int)
  language sql as $$
  select p.Pack, p.LineNum, l.ItemCode, x.Name, p.Qty, p.Status, x.Name, p.Pack
  from (select case when PackNum = 0 then 9999 else PackNum end as Pack, LineNum, sum(Quantity)::float8 as Qty, min(Status) as Status
          from (select PackNum, LineNum, Quantity, 'Zatwierdzone' as Status from jop_cpl_pack_lin where CplEntry = p_cplentry
                union all
                select PackNum, LineNum, Quantity, 'W trakcie' from jop_cpl_scan_code_tmp where CplEntry = p_cplentry) a
         group by 1, 2) p
  join jop_cpl_complate_lin l on l.CplEntry = p_cplentry and l.LineNum = p.LineNum
  left join erp_item i on i.ItemCode = l.ItemCode
  cross join lateral (select case when p_itemnampack = 'Y' then l.ItemName else coalesce(i.ItemName, l.ItemName) end as Name) x
  where coalesce(p_packnum, 0) = 0 or p.Pack = p_packnum
  order by case when p_orderby = 'ItemName' then x.Name end, p.Pack, p.LineNum $$;

-- anulowanie paczki: pozycje wracaja do kompletacji
create function zenvitix_cpl_del_pack(p_cplentry int default 0, p_packnum int default 0, p_usersign int default 0, p_hostname text default '')
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
declare iPack int := case when p_packnum = 9999 then 0 else p_packnum end;
begin
  if not exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry and DocStatus = 'O') then
    return query select 'Zlecenie kompletacji nie jest otwarte'::text, -1; return;
  end if;
  update jop_cpl_complate_lin l set QuantityOut = l.QuantityOut - t.Qty
    from (select LineNum, sum(Quantity) as Qty from jop_cpl_pack_lin where CplEntry = p_cplentry and PackNum = iPack group by LineNum) t
   where l.CplEntry = p_cplentry and l.LineNum = t.LineNum;
  delete from jop_cpl_pack_lin where CplEntry = p_cplentry and PackNum = iPack;
  delete from jop_cpl_scan_code_tmp where CplEntry = p_cplentry and PackNum = iPack;
  update jop_cpl_pack set PackStatus = 'A' where CplEntry = p_cplentry and PackNum = p_packnum;
  return query select ''::text, 0;
end $$;

-- pozycje zlecenia w siatce formy kompletacji (ostatnia kolumna LineNum - zaznaczenie skanowanej pozycji)
create function jop_cpl_grd_doc_lin(p_cplentry int default 0, p_usersign int default 0, p_hostname text default '')
  returns table(" ;Ico:PIC:N:X:24:32:N:NULL:NULL" text, "Lp.;LineNo:TXT:N:N:40:64:N:NULL:NULL" int,
    "Kod towaru;ItemCode:TXT:N:T:120:16:N" text, "Nazwa towaru;ItemName:TXT:N:T:300:16:N" text,
    "Zamówiono;QtyOrder:TXT:N:N:80:64:N" float8, "Wydano;QtyOut:TXT:N:N:80:64:N" float8,
    "Kod sztuki;BarCode:TXT:N:T:110:16:N" text, "Kod opak.;BarCodePack:TXT:N:T:110:16:N" text,
    "Opak.;PackCount:TXT:N:N:60:64:N" float8, "Bez kodu;Absent:TXT:N:T:60:32:N" text,
    "LineNum;LineNum:TXT:N:N:0:64:N" int)
  language sql as $$
  select case when l.QuantityScan = l.Quantity then 'OK_16.ico' when l.QuantityScan > l.Quantity then 'NK_16.ico'
              when l.QuantityScan > 0 then 'FG_16.ico' else 'EmptyIcon.ico' end,
    l.LineNum, l.ItemCode, l.ItemName, l.Quantity, l.QuantityScan, l.BarCode, l.BarCodePack, l.PackCount,
    case when l.AbsentCode = 'Y' or l.BarCode = '' then 'Tak' else '' end, l.LineNum
  from jop_cpl_v_lin l where l.CplEntry = p_cplentry order by l.LineNum $$;
