-- Identyfikacja towaru: kod kreskowy -> towar, dane towaru, przypisanie kodu, wyszukiwanie towarow

-- towar dla kodu (kod sztuki, kod paczki lub kod towaru); jeden wiersz, Err 1 - brak towaru
create function zenvitix_cpl_get_itemcode(p_barcode text default '')
  returns table(ItemCode text, ItemName text, OnHand double precision, ItmsGrpNam text, ManyItemCode text, ExistsItem text,
    SimpleOrPack text, BarCodePack text, PackCount double precision, Err int, ErrDesc text)
  language sql as $$
  select coalesce(i.ItemCode, ''), coalesce(i.ItemName, ''),
    coalesce((select sum(s.OnHand) from erp_stock s where s.ItemCode = i.ItemCode), 0)::float8, coalesce(g.GroupName, ''),
    case when x.Cnt > 1 then 'Y' else 'N' end, case when i.ItemCode is null then 'N' else 'Y' end,
    case when i.BarCodePack = p_barcode and i.BarCode <> p_barcode then 'P' else 'S' end,
    coalesce(i.BarCodePack, ''), coalesce(i.PackCount, 0), case when i.ItemCode is null then 1 else 0 end,
    case when i.ItemCode is null then 'Brak towaru dla kodu: ' || coalesce(p_barcode, '') else '' end
  from (select count(*) as Cnt, min(e.ItemCode) as First from erp_item e
         where coalesce(p_barcode, '') <> '' and (e.BarCode = p_barcode or e.BarCodePack = p_barcode or e.ItemCode = p_barcode)) x
  left join erp_item i on i.ItemCode = x.First
  left join erp_item_group g on g.GroupId = i.GroupId $$;

-- dane towaru (brak wiersza gdy brak towaru)
create function zenvitix_cpl_get_item_data(p_itemcode text default '')
  returns table(ItemName text, OnHand double precision, GroupName text, CodeBars text)
  language sql as $$
  select i.ItemName, coalesce((select sum(s.OnHand) from erp_stock s where s.ItemCode = i.ItemCode), 0)::float8,
    coalesce(g.GroupName, ''), i.BarCode
  from erp_item i left join erp_item_group g on g.GroupId = i.GroupId where i.ItemCode = p_itemcode $$;

-- przypisanie kodu sztuki (BarCode) lub kodu paczki z iloscia (PackCode, PackCount); pusty kod - bez zmian
create function zenvitix_cpl_save_item_barcode(p_itemcode text default '', p_barcode text default '', p_packcode text default '',
    p_packcount double precision default 0)
  returns table(ErrNum int, ErrDesc text)
  language plpgsql as $$
#variable_conflict use_column
declare strKod text := coalesce(nullif(p_barcode, ''), nullif(p_packcode, ''), ''); strInny text;
begin
  if not exists (select 1 from erp_item where ItemCode = p_itemcode) then
    return query select 1, ('Brak towaru ' || coalesce(p_itemcode, ''))::text; return;
  end if;
  if strKod = '' then
    return query select 2, 'Brak kodu do przypisania'::text; return;
  end if;
  if coalesce(p_packcode, '') <> '' and coalesce(p_packcount, 0) <= 0 then
    return query select 3, 'Brak ilości sztuk w paczce'::text; return;
  end if;
  select min(ItemCode) into strInny from erp_item
   where ItemCode <> p_itemcode and (BarCode in (nullif(p_barcode, ''), nullif(p_packcode, ''))
                                   or BarCodePack in (nullif(p_barcode, ''), nullif(p_packcode, '')));
  if strInny is not null then
    return query select 4, ('Kod ' || strKod || ' jest przypisany do towaru ' || strInny)::text; return;
  end if;
  update erp_item set BarCode = coalesce(nullif(p_barcode, ''), BarCode), BarCodePack = coalesce(nullif(p_packcode, ''), BarCodePack),
    PackCount = case when coalesce(p_packcode, '') <> '' then p_packcount else PackCount end where ItemCode = p_itemcode;
  -- otwarte zlecenia widza nowy kod
  update jop_cpl_complate_lin l set BarCode = i.BarCode, BarCodePack = i.BarCodePack, PackCount = i.PackCount
    from erp_item i, jop_cpl_complate_nag n
   where i.ItemCode = p_itemcode and l.ItemCode = i.ItemCode and n.CplEntry = l.CplEntry and n.DocStatus = 'O';
  return query select 0, ''::text;
end $$;

-- grupy towarowe (0 - wszystkie)
create function jop_cpl_cmb_group()
  returns table(Value int, Name text)
  language sql as $$
  select Value, Name from (select 0 as Ord, 0 as Value, 'Wszystkie' as Name
                           union all select 1, GroupId, GroupName from erp_item_group) x order by Ord, Name $$;

-- sortowania formy wyszukiwania towarow: 1 - nazwa, 2 - kod, 3 - stan malejaco
create function jop_cpl_cmb_sort(p_combo text default '', p_form text default '')
  returns table(Value int, Name text)
  language sql as $$
  select * from (values (1, 'Nazwa towaru'), (2, 'Kod towaru'), (3, 'Stan magazynowy malejąco')) s $$;

-- grid wyszukiwania towarow (ostatnia kolumna ItemCode); Y w filtrach brakow kodow - towary z ktorymkolwiek brakiem
create function jop_cpl_grd_item(p_group int default 0, p_onhand text default 'N', p_emptybarcode text default 'N',
    p_emptybarcodepack text default 'N', p_sort int default 1, p_param int default 0)
  returns table("Lp.;Lp:TXT:Y:T:40:32:N:NULL:NULL" text, "Kod towaru;ItemCodeShow:TXT:N:T:120:16:N:NULL:NULL" text,
    "Nazwa towaru;ItemName:TXT:N:T:300:16:N:NULL:NULL" text, "Grupa;GroupName:TXT:N:T:120:16:N:NULL:NULL" text,
    "Stan;OnHand:TXT:N:Q:80:64:N:NULL:NULL" float8, "Kod EAN;BarCode:TXT:N:T:120:16:N:NULL:NULL" text,
    "Kod paczki;BarCodePack:TXT:N:T:120:16:N:NULL:NULL" text, "Szt. w paczce;PackCount:TXT:N:Q:80:64:N:NULL:NULL" float8,
    "ItemCode;ItemCode:TXT:N:T:0:16:N:NULL:NULL" text)
  language sql as $$
  select (row_number() over (order by case p_sort when 2 then i.ItemCode end, case p_sort when 3 then -s.OnHand end, i.ItemName, i.ItemCode))::text,
    i.ItemCode, i.ItemName, coalesce(g.GroupName, ''), s.OnHand, i.BarCode, i.BarCodePack, i.PackCount, i.ItemCode
  from erp_item i
  left join erp_item_group g on g.GroupId = i.GroupId
  cross join lateral (select coalesce(sum(OnHand), 0)::float8 as OnHand from erp_stock where ItemCode = i.ItemCode) s
  where (coalesce(p_group, 0) <= 0 or i.GroupId = p_group)
    and (coalesce(p_onhand, 'N') <> 'Y' or s.OnHand > 0)
    and ('Y' not in (coalesce(p_emptybarcode, 'N'), coalesce(p_emptybarcodepack, 'N'))
         or (p_emptybarcode = 'Y' and i.BarCode = '') or (p_emptybarcodepack = 'Y' and i.BarCodePack = ''))
  order by case p_sort when 2 then i.ItemCode end, case p_sort when 3 then -s.OnHand end, i.ItemName, i.ItemCode $$;
