-- Wydruki: kolejka wydrukow, definicje raportow, obiekty raportow rpt_o_* (clsGenRap 001/003, OceanGenRap), wydruk seryjny

-- zapis w kolejce wydrukow: IdPrint <= 0 - nowy wpis, inaczej zmiana statusu wpisu; zwraca IdPrint
create function jop_cpl_print_status(p_usersign int default 0, p_cplentry int default 0, p_statusprint text default 'A',
    p_raportname text default '', p_printorwatch text default 'P', p_idprint int default -1)
  returns table(IdPrint int)
  language plpgsql as $$
#variable_conflict use_column
declare iId int;
begin
  update jop_cpl_print_queue set StatusPrint = coalesce(p_statusprint, 'A'), PrintOrWatch = coalesce(p_printorwatch, 'P'),
    UpdateDate = localtimestamp where IdPrint = p_idprint returning IdPrint into iId;
  if iId is null then
    insert into jop_cpl_print_queue (UserSign, CplEntry, StatusPrint, RaportName, PrintOrWatch)
      values (coalesce(p_usersign, 0), coalesce(p_cplentry, 0), coalesce(p_statusprint, 'A'), coalesce(p_raportname, ''),
              coalesce(p_printorwatch, 'P'))
      returning IdPrint into iId;
  end if;
  return query select iId;
end $$;

-- liczba oczekujacych (A) wydrukow uzytkownika dla raportu z ostatniej minuty (starsze uznane za przerwane)
create function jop_cpl_print_status_check(p_usersign int default 0, p_raportname text default '')
  returns table(Wait int)
  language sql as $$
  select count(*)::int from jop_cpl_print_queue
   where UserSign = p_usersign and RaportName = p_raportname and StatusPrint = 'A' and CreateDate > localtimestamp - interval '1 minute' $$;

-- szablony w folderze Raport obok exe (sciezka wzgledna do katalogu roboczego; zmienia ja clsParamApp.SetParamPrintPath);
-- Invoice z parametrem startu 3 = wydruk seryjny dokumentow z ##jop_adn_ob_doc_add_Ob_tym (OceanGenRap -1 ... Invoice <KeyUserPrint> ...)
update jop_cpl_rap_raport set FilePathRaport = '.\Raport';
update jop_cpl_rap_raport set RaportParamStart = 3 where RaportName = 'Invoice';

-- CompleteItemOut: zlecenie kompletacji; parametry (CplEntry, UserSign) wspolne dla 001 i OceanGenRap
create table rpt_o_nag_CompleteItemOut (
  ProcName text not null, ProcParam text not null,
  CplEntry text not null default '', DocNum text not null default '', DocType text not null default '', DocDate text not null default '',
  CardCode text not null default '', CardName text not null default '', City text not null default '', Address text not null default '',
  Warehouse text not null default '', UserName text not null default '', PrintDate text not null default '',
  LineCount text not null default '', QuantityAll text not null default '', QuantityOut text not null default '',
  Lines text not null default ''
);
insert into rpt_o_nag_CompleteItemOut (ProcName, ProcParam) values ('rpt_o_proc_CompleteItemOut', '@CplEntry int,@UserSign int');
create table rpt_o_lin_CompleteItemOut (
  CplEntry int not null, LineNum int not null, ItemCode text not null, ItemName text not null, BarCode text not null,
  Quantity double precision not null, QuantityOut double precision not null
);

-- CompletePackList: lista paczek; 3. i 4. parametr to (Host, Y/N) w 001 albo (Y/N, IdPrint) w OceanGenRap bez hosta:
-- znacznik Y/N (Y - z paczkami w trakcie kompletacji) brany z tego, ktory go zawiera
create table rpt_o_nag_CompletePackList (
  ProcName text not null, ProcParam text not null,
  CplEntry text not null default '', DocNum text not null default '', DocType text not null default '', DocDate text not null default '',
  CardCode text not null default '', CardName text not null default '', City text not null default '', Address text not null default '',
  UserName text not null default '', PrintDate text not null default '', PackCount text not null default '',
  QuantityAll text not null default '', Packs text not null default ''
);
insert into rpt_o_nag_CompletePackList (ProcName, ProcParam)
  values ('rpt_o_proc_CompletePackList', '@CplEntry int,@UserSign int,@Param3 nvarchar(50),@Param4 nvarchar(50)');
create table rpt_o_lin_CompletePackList (
  CplEntry int not null, PackNum int not null, LineNum int not null, ItemCode text not null, ItemName text not null,
  Quantity double precision not null
);

-- Invoice / InvoiceAppend: faktura i zalacznik (towary, kody, skompletowane ilosci); parametry (DocEntry, UserSign, oryginal/kopia)
create table rpt_o_nag_Invoice (
  ProcName text not null, ProcParam text not null,
  DocEntry text not null default '', DocNum text not null default '', DocType text not null default '', DocDate text not null default '',
  CardCode text not null default '', CardName text not null default '', City text not null default '', Address text not null default '',
  OrgOrCopy text not null default '', UserName text not null default '', PrintDate text not null default '',
  LineCount text not null default '', QuantityAll text not null default '', Lines text not null default ''
);
insert into rpt_o_nag_Invoice (ProcName, ProcParam) values ('rpt_o_proc_Invoice', '@DocEntry int,@UserSign int,@OrgOrCopy nvarchar(20)');
create table rpt_o_lin_Invoice (
  DocEntry int not null, LineNum int not null, ItemCode text not null, ItemName text not null, Quantity double precision not null
);
create table rpt_o_nag_InvoiceAppend (
  ProcName text not null, ProcParam text not null,
  DocEntry text not null default '', DocNum text not null default '', DocDate text not null default '', CardCode text not null default '',
  CardName text not null default '', OrgOrCopy text not null default '', CplEntry text not null default '', CplStatus text not null default '',
  PrintDate text not null default '', PickLines text not null default ''
);
insert into rpt_o_nag_InvoiceAppend (ProcName, ProcParam)
  values ('rpt_o_proc_InvoiceAppend', '@DocEntry int,@UserSign int,@OrgOrCopy nvarchar(20)');
create table rpt_o_lin_InvoiceAppend (
  DocEntry int not null, LineNum int not null, ItemCode text not null, ItemName text not null, BarCode text not null,
  BarCodePack text not null, Quantity double precision not null, QuantityOut double precision not null
);

-- rpt_o_ini_<R>: Status 0 przed procedura danych, 1 po wydruku; tabele raportu sa stale, wiec tylko potwierdzenie 0
create function rpt_o_ini_CompleteItemOut(p_raportname text default '', p_prefixnag text default '', p_prefixlin text default '',
    p_prefixproc text default '', p_prefixprocini text default '', p_status int default 0)
  returns table(Result int) language sql as $$ select 0 $$;
create function rpt_o_ini_CompletePackList(p_raportname text default '', p_prefixnag text default '', p_prefixlin text default '',
    p_prefixproc text default '', p_prefixprocini text default '', p_status int default 0)
  returns table(Result int) language sql as $$ select 0 $$;
create function rpt_o_ini_Invoice(p_raportname text default '', p_prefixnag text default '', p_prefixlin text default '',
    p_prefixproc text default '', p_prefixprocini text default '', p_status int default 0)
  returns table(Result int) language sql as $$ select 0 $$;
create function rpt_o_ini_InvoiceAppend(p_raportname text default '', p_prefixnag text default '', p_prefixlin text default '',
    p_prefixproc text default '', p_prefixprocini text default '', p_status int default 0)
  returns table(Result int) language sql as $$ select 0 $$;

-- liczba bez zbednych zer (2.5, 6)
create function jop_cpl_fn_num(p_value double precision) returns text
  language sql immutable as $$ select trim_scale(coalesce(p_value, 0)::numeric)::text $$;

-- dane zlecenia do wydruku; 0 - gotowe, 1 - brak zlecenia
create function rpt_o_proc_CompleteItemOut(p_cplentry int default 0, p_usersign int default 0)
  returns table(Result int)
  language plpgsql as $$
begin
  if not exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry) then
    return query select 1; return;
  end if;
  delete from rpt_o_lin_CompleteItemOut where CplEntry = p_cplentry;
  insert into rpt_o_lin_CompleteItemOut
    select CplEntry, LineNum, ItemCode, ItemName, BarCode, Quantity, QuantityScan from jop_cpl_v_lin where CplEntry = p_cplentry;
  update rpt_o_nag_CompleteItemOut set CplEntry = n.CplEntry::text, DocNum = n.DocNumFull, DocType = coalesce(t.DocTypeName, ''),
    DocDate = to_char(n.DocDate, 'YYYY-MM-DD'), CardCode = n.CardCode, CardName = n.CardName, City = n.City, Address = n.Address,
    Warehouse = coalesce(w.MagSymbol || ' - ' || w.MagName, ''), UserName = coalesce(u.UserName, ''),
    PrintDate = to_char(localtimestamp, 'YYYY-MM-DD HH24:MI'), LineCount = l.Cnt::text, QuantityAll = jop_cpl_fn_num(l.QtyAll),
    QuantityOut = jop_cpl_fn_num(l.QtyOut), Lines = l.Lines
  from jop_cpl_complate_nag n
  left join jop_cpl_doc_type t on t.TransType = n.TransType
  left join erp_warehouse w on w.MagId = n.MagId
  left join jop_cpl_user u on u.UserSign = p_usersign
  cross join (select count(*) as Cnt, sum(Quantity) as QtyAll, sum(QuantityOut) as QtyOut,
                     coalesce(string_agg(LineNum || '. ' || ItemCode || ' ' || ItemName || ' | EAN ' || BarCode || ' | zam. '
                       || jop_cpl_fn_num(Quantity) || ' | wyd. ' || jop_cpl_fn_num(QuantityOut), E'\r\n' order by LineNum), '') as Lines
                from rpt_o_lin_CompleteItemOut where CplEntry = p_cplentry) l
  where n.CplEntry = p_cplentry;
  return query select 0;
end $$;

-- paczki zlecenia do wydruku (zatwierdzone; z Y takze skany w trakcie); 0 - gotowe, 1 - brak zlecenia
create function rpt_o_proc_CompletePackList(p_cplentry int default 0, p_usersign int default 0, p_param3 text default '',
    p_param4 text default '')
  returns table(Result int)
  language plpgsql as $$
declare strTmp text := case when p_param3 in ('Y', 'N') then p_param3 when p_param4 in ('Y', 'N') then p_param4 else 'N' end;
begin
  if not exists (select 1 from jop_cpl_complate_nag where CplEntry = p_cplentry) then
    return query select 1; return;
  end if;
  delete from rpt_o_lin_CompletePackList where CplEntry = p_cplentry;
  insert into rpt_o_lin_CompletePackList
    select p_cplentry, a.Pack, a.LineNum, l.ItemCode, l.ItemName, sum(a.Quantity)
    from (select case when PackNum = 0 then 9999 else PackNum end as Pack, LineNum, Quantity from jop_cpl_pack_lin where CplEntry = p_cplentry
          union all
          select case when PackNum = 0 then 9999 else PackNum end, LineNum, Quantity from jop_cpl_scan_code_tmp
           where CplEntry = p_cplentry and strTmp = 'Y') a
    join jop_cpl_complate_lin l on l.CplEntry = p_cplentry and l.LineNum = a.LineNum
    group by a.Pack, a.LineNum, l.ItemCode, l.ItemName having sum(a.Quantity) <> 0;
  update rpt_o_nag_CompletePackList set CplEntry = n.CplEntry::text, DocNum = n.DocNumFull, DocType = coalesce(t.DocTypeName, ''),
    DocDate = to_char(n.DocDate, 'YYYY-MM-DD'), CardCode = n.CardCode, CardName = n.CardName, City = n.City, Address = n.Address,
    UserName = coalesce(u.UserName, ''), PrintDate = to_char(localtimestamp, 'YYYY-MM-DD HH24:MI'), PackCount = p.Cnt::text,
    QuantityAll = jop_cpl_fn_num(p.Qty), Packs = p.Packs
  from jop_cpl_complate_nag n
  left join jop_cpl_doc_type t on t.TransType = n.TransType
  left join jop_cpl_user u on u.UserSign = p_usersign
  cross join (select count(distinct PackNum) as Cnt, sum(Quantity) as Qty,
                     coalesce(string_agg(case when PackNum = 9999 then 'Bez paczki' else 'Paczka ' || PackNum end || ': ' || ItemCode || ' '
                       || ItemName || ' x ' || jop_cpl_fn_num(Quantity), E'\r\n' order by PackNum, LineNum), '') as Packs
                from rpt_o_lin_CompletePackList where CplEntry = p_cplentry) p
  where n.CplEntry = p_cplentry;
  return query select 0;
end $$;

-- dokument ERP do wydruku faktury; 0 - gotowe, 1 - brak dokumentu
create function rpt_o_proc_Invoice(p_docentry int default 0, p_usersign int default 0, p_orgorcopy text default '')
  returns table(Result int)
  language plpgsql as $$
begin
  if not exists (select 1 from erp_doc where DocEntry = p_docentry) then
    return query select 1; return;
  end if;
  delete from rpt_o_lin_Invoice where DocEntry = p_docentry;
  insert into rpt_o_lin_Invoice
    select l.DocEntry, l.LineNum, l.ItemCode, coalesce(i.ItemName, ''), l.Quantity
    from erp_doc_lin l left join erp_item i on i.ItemCode = l.ItemCode where l.DocEntry = p_docentry;
  update rpt_o_nag_Invoice set DocEntry = d.DocEntry::text, DocNum = d.DocNumFull, DocType = coalesce(t.DocTypeName, ''),
    DocDate = to_char(d.DocDate, 'YYYY-MM-DD'), CardCode = d.CardCode, CardName = coalesce(c.CardName, ''), City = coalesce(c.City, ''),
    Address = coalesce(c.Address, ''), OrgOrCopy = coalesce(p_orgorcopy, ''), UserName = coalesce(u.UserName, ''),
    PrintDate = to_char(localtimestamp, 'YYYY-MM-DD HH24:MI'), LineCount = l.Cnt::text, QuantityAll = jop_cpl_fn_num(l.Qty),
    Lines = l.Lines
  from erp_doc d
  left join erp_customer c on c.CardCode = d.CardCode
  left join jop_cpl_doc_type t on t.TransType = d.TransType
  left join jop_cpl_user u on u.UserSign = p_usersign
  cross join (select count(*) as Cnt, sum(Quantity) as Qty, coalesce(string_agg(LineNum || '. ' || ItemCode || ' ' || ItemName || ' x '
                       || jop_cpl_fn_num(Quantity), E'\r\n' order by LineNum), '') as Lines
                from rpt_o_lin_Invoice where DocEntry = p_docentry) l
  where d.DocEntry = p_docentry;
  return query select 0;
end $$;

-- zalacznik do faktury: pozycje dokumentu z kodami i iloscia z ostatniej kompletacji dokumentu; 0 - gotowe, 1 - brak dokumentu
create function rpt_o_proc_InvoiceAppend(p_docentry int default 0, p_usersign int default 0, p_orgorcopy text default '')
  returns table(Result int)
  language plpgsql as $$
declare iCpl int;
begin
  if not exists (select 1 from erp_doc where DocEntry = p_docentry) then
    return query select 1; return;
  end if;
  select max(CplEntry) into iCpl from jop_cpl_complate_nag where DocEntry = p_docentry;
  delete from rpt_o_lin_InvoiceAppend where DocEntry = p_docentry;
  insert into rpt_o_lin_InvoiceAppend
    select l.DocEntry, l.LineNum, l.ItemCode, coalesce(i.ItemName, ''), coalesce(i.BarCode, ''), coalesce(i.BarCodePack, ''), l.Quantity,
      coalesce((select sum(v.QuantityScan) from jop_cpl_v_lin v where v.CplEntry = iCpl and v.ItemCode = l.ItemCode), 0)
    from erp_doc_lin l left join erp_item i on i.ItemCode = l.ItemCode where l.DocEntry = p_docentry;
  update rpt_o_nag_InvoiceAppend set DocEntry = d.DocEntry::text, DocNum = d.DocNumFull, DocDate = to_char(d.DocDate, 'YYYY-MM-DD'),
    CardCode = d.CardCode, CardName = coalesce(c.CardName, ''), OrgOrCopy = coalesce(p_orgorcopy, ''), CplEntry = coalesce(iCpl::text, ''),
    CplStatus = coalesce((select case DocStatus when 'O' then 'Otwarta' when 'Z' then 'Zamknięta' else 'Anulowana' end
                            from jop_cpl_complate_nag where CplEntry = iCpl), 'Brak kompletacji'),
    PrintDate = to_char(localtimestamp, 'YYYY-MM-DD HH24:MI'), PickLines = l.Lines
  from erp_doc d
  left join erp_customer c on c.CardCode = d.CardCode
  cross join (select coalesce(string_agg(LineNum || '. ' || ItemCode || ' ' || ItemName || ' | EAN ' || BarCode || ' | paczka '
                       || BarCodePack || ' | ilość ' || jop_cpl_fn_num(Quantity) || ' | skompletowano ' || jop_cpl_fn_num(QuantityOut),
                       E'\r\n' order by LineNum), '') as Lines
                from rpt_o_lin_InvoiceAppend where DocEntry = p_docentry) l
  where d.DocEntry = p_docentry;
  return query select 0;
end $$;

-- raporty do wydruku seryjnego dokumentu ERP: wiersz 1 - drukarka (pusta = domyslna), ErrNum, ErrDesc;
-- kolejne - raport, nazwa pdf, oryginal/kopia (faktury sprzedazy)
create function jop_adn_get_raport_print(p_docentry int default 0, p_usersign int default 0)
  returns table(Key1 text, Key2 text, Key3 text, ErrNum int, ErrDesc text)
  language sql as $$
  select Key1, Key2, Key3, ErrNum, ErrDesc from (
    select 0 as Ord, ''::text as Key1, ''::text as Key2, ''::text as Key3,
      case when d.DocEntry is null then 1 when d.TransType <> 2 then 2 else 0 end as ErrNum,
      case when d.DocEntry is null then 'Brak dokumentu ' || p_docentry
           when d.TransType <> 2 then 'Brak wydruków dla dokumentu ' || d.DocNumFull else '' end as ErrDesc
    from (select 1) x left join erp_doc d on d.DocEntry = p_docentry
    union all
    select r.Ord, r.Name, replace(replace(d.DocNumFull, '/', '_'), ' ', '_') || '_' || r.Name || '.pdf', 'ORYGINAŁ', 0, ''
    from erp_doc d, (values (1, 'Invoice'), (2, 'InvoiceAppend')) r(Ord, Name)
    where d.DocEntry = p_docentry and d.TransType = 2) x
  order by Ord $$;
