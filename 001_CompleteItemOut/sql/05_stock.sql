-- Stany magazynowe (frmOnHandMg): magazyny i grid stanow z filtrami kodow kreskowych

-- magazyny (0 - wszystkie)
create function jop_cpl_cmb_warehouse()
  returns table(Value int, Name text)
  language sql as $$
  select Value, Name from (select 0 as Ord, 0 as Value, 'Wszystkie' as Name
                           union all select 1, MagId, MagSymbol || ' - ' || MagName from erp_warehouse) x order by Ord, Name $$;

-- grid stanow towarow (suma z magazynu albo ze wszystkich gdy 0); Mode 0 - wszystko, 1 - z filtrami;
-- filtry kodow (powielone, brakujace) lacza sie przez "lub"; Category nieuzywana
create function jop_cpl_grd_mg_onhand(p_group int default 0, p_onlyonhand text default 'N', p_category int default -1,
    p_mode int default 0, p_manybarcode text default 'N', p_manybarcodepack text default 'N', p_emptybarcode text default 'N',
    p_emptybarcodepack text default 'N', p_warehouse int default 0)
  returns table("Lp.;Lp:TXT:Y:T:40:32:N:NULL:NULL" text, "Kod towaru;ItemCode:TXT:N:T:120:16:N:NULL:NULL" text,
    "Nazwa towaru;ItemName:TXT:N:T:300:16:N:NULL:NULL" text, "Grupa;GroupName:TXT:N:T:120:16:N:NULL:NULL" text,
    "Magazyn;Warehouse:TXT:N:T:80:16:N:NULL:NULL" text, "Stan;OnHand:TXT:N:Q:80:64:N:NULL:NULL" float8,
    "Kod EAN;BarCode:TXT:N:T:120:16:N:NULL:NULL" text, "Kod paczki;BarCodePack:TXT:N:T:120:16:N:NULL:NULL" text,
    "Szt. w paczce;PackCount:TXT:N:Q:80:64:N:NULL:NULL" float8, "Uwagi;Remarks:TXT:N:T:250:16:N:NULL:NULL" text)
  language sql as $$
  select (row_number() over (order by i.ItemName, i.ItemCode))::text, i.ItemCode, i.ItemName, coalesce(g.GroupName, ''),
    coalesce(w.MagSymbol, 'Wszystkie'), s.OnHand, i.BarCode, i.BarCodePack, i.PackCount,
    concat_ws(', ', case when k.ManyBar then 'Kod EAN powielony' end, case when k.ManyPack then 'Kod paczki powielony' end,
                    case when i.BarCode = '' then 'Brak kodu EAN' end, case when i.BarCodePack = '' then 'Brak kodu paczki' end)
  from erp_item i
  left join erp_item_group g on g.GroupId = i.GroupId
  left join erp_warehouse w on w.MagId = p_warehouse and p_mode = 1
  cross join lateral (select coalesce(sum(OnHand), 0)::float8 as OnHand from erp_stock
                       where ItemCode = i.ItemCode and (w.MagId is null or MagId = w.MagId)) s
  cross join lateral (select i.BarCode <> '' and exists (select 1 from erp_item d where d.BarCode = i.BarCode and d.ItemCode <> i.ItemCode) as ManyBar,
    i.BarCodePack <> '' and exists (select 1 from erp_item d where d.BarCodePack = i.BarCodePack and d.ItemCode <> i.ItemCode) as ManyPack) k
  where p_mode <> 1
     or ((coalesce(p_group, 0) <= 0 or i.GroupId = p_group)
         and (coalesce(p_onlyonhand, 'N') <> 'Y' or s.OnHand > 0)
         and (coalesce(p_warehouse, 0) <= 0 or exists (select 1 from erp_stock x where x.ItemCode = i.ItemCode and x.MagId = p_warehouse))
         and ('Y' not in (coalesce(p_manybarcode, 'N'), coalesce(p_manybarcodepack, 'N'), coalesce(p_emptybarcode, 'N'),
                          coalesce(p_emptybarcodepack, 'N'))
              or (p_manybarcode = 'Y' and k.ManyBar) or (p_manybarcodepack = 'Y' and k.ManyPack)
              or (p_emptybarcode = 'Y' and i.BarCode = '') or (p_emptybarcodepack = 'Y' and i.BarCodePack = '')))
  order by i.ItemName, i.ItemCode $$;
