-- Parametry aplikacji (frmParamApp): parametry kompletacji, dzwieki, uzytkownicy, magazyny, kolory, szablony wydrukow

-- zapis jednego parametru (kolumny jop_cpl_param_user) dla UserSign (-1 - ogolne); RETURN < 0 - blad
create function zenvitix_cpl_save_param_user(p_usersign int default -1, p_paramname text default '', p_paramvalue text default '')
  returns table(ErrDesc text, return_status int)
  language plpgsql as $$
#variable_conflict use_column
begin
  if lower(coalesce(p_paramname, '')) = 'usersign' or not exists (select 1 from information_schema.columns
       where table_schema = current_schema() and table_name = 'jop_cpl_param_user' and column_name = lower(p_paramname)) then
    return query select ('Brak parametru ' || coalesce(p_paramname, ''))::text, -1; return;
  end if;
  insert into jop_cpl_param_user (UserSign) values (p_usersign) on conflict do nothing;
  execute format('update jop_cpl_param_user set %I = $1 where UserSign = $2', lower(p_paramname)) using coalesce(p_paramvalue, ''), p_usersign;
  return query select ''::text, 0;
end $$;

-- zapis 7 plikow dzwiekow (SoundId 1..7)
create function zenvitix_cpl_save_param_sound(p_sound1 text default '', p_sound2 text default '', p_sound3 text default '',
    p_sound4 text default '', p_sound5 text default '', p_sound6 text default '', p_sound7 text default '', p_usersign int default 0)
  returns table(Err int, ErrDesc text)
  language plpgsql as $$
#variable_conflict use_column
declare arrPlik text[] := array[p_sound1, p_sound2, p_sound3, p_sound4, p_sound5, p_sound6, p_sound7];
begin
  if exists (select 1 from unnest(arrPlik) f where coalesce(f, '') = '') then
    return query select 1, 'Brak pliku dla efektu dźwiękowego'::text; return;
  end if;
  insert into zenvitix_cpl_param_sound (SoundId, SoundFile) select i, arrPlik[i] from generate_series(1, 7) i
    on conflict (SoundId) do update set SoundFile = excluded.SoundFile;
  return query select 0, ''::text;
end $$;

-- uzytkownicy: A - dodanie (numer 2..98, kod logowania losowy 3 cyfry), U - zmiana, D - usuniecie (bez 1 i 99);
-- UserSub <= 0 - brak uzytkownika ERP
create function zenvitix_cpl_save_param_user_work(p_operation text default '', p_usersign int default -1, p_login text default '',
    p_username text default '', p_active text default 'Y', p_groupsign int default 1, p_usersignchange int default 0,
    p_usersub int default -1, p_passsub text default '')
  returns table(Err int, ErrDesc text)
  language plpgsql as $$
#variable_conflict use_column
declare iSign int;
begin
  if p_operation = 'D' then
    if p_usersign in (1, 99) then
      return query select 1, ('Użytkownika ' || coalesce(p_login, '') || ' nie można usunąć')::text; return;
    end if;
    delete from jop_cpl_user where UserSign = p_usersign;
    if not found then return query select 2, 'Brak użytkownika do usunięcia'::text; return; end if;
    delete from jop_cpl_param_user where UserSign = p_usersign;
    return query select 0, ''::text; return;
  end if;
  if p_operation not in ('A', 'U') then
    return query select 3, ('Nieznana operacja ' || coalesce(p_operation, ''))::text; return;
  end if;
  if coalesce(trim(p_login), '') = '' or coalesce(trim(p_username), '') = ''
     or not exists (select 1 from jop_cpl_user_group where GroupSign = p_groupsign) then
    return query select 4, case when p_operation = 'A' then 'Brak parametrów koniecznych do dodania użytkownika'
                                else 'Brak parametrów koniecznych do zapisania zmian na użytkowniku' end; return;
  end if;
  if exists (select 1 from jop_cpl_user where lower(UserLog) = lower(trim(p_login)) and (p_operation = 'A' or UserSign <> p_usersign)) then
    return query select 5, ('Login ' || trim(p_login) || ' ma już inny użytkownik')::text; return;
  end if;
  if p_operation = 'A' then
    select min(s) into iSign from generate_series(2, 98) s where not exists (select 1 from jop_cpl_user where UserSign = s);
    if iSign is null then return query select 6, 'Brak wolnego numeru użytkownika'::text; return; end if;
    insert into jop_cpl_user (UserSign, UserLog, UserName, UserPass, UserActive, GroupSign, UserSub, UserPassSub)
      values (iSign, trim(p_login), trim(p_username), (100 + floor(random() * 900))::int::text, coalesce(nullif(p_active, ''), 'Y'),
              p_groupsign, case when p_usersub > 0 then p_usersub else -1 end, coalesce(p_passsub, ''));
  else
    update jop_cpl_user set UserLog = trim(p_login), UserName = trim(p_username), UserActive = coalesce(nullif(p_active, ''), 'Y'),
      GroupSign = p_groupsign, UserSub = case when p_usersub > 0 then p_usersub else -1 end, UserPassSub = coalesce(p_passsub, '')
     where UserSign = p_usersign;
    if not found then return query select 2, 'Brak użytkownika do zmiany'::text; return; end if;
  end if;
  return query select 0, ''::text;
end $$;

-- magazyny kontrolowane przy wydaniu: lista MagId "1,4,7" (NULL - zaden)
create function zenvitix_cpl_save_param_warehouse(p_magidcheck text default '', p_usersign int default 0)
  returns table(Err int, ErrDesc text)
  language plpgsql as $$
#variable_conflict use_column
begin
  insert into jop_cpl_warehouse (MagId) select MagId from erp_warehouse on conflict do nothing;
  update jop_cpl_warehouse set Selected = case when MagId::text = any(string_to_array(replace(coalesce(p_magidcheck, ''), ' ', ''), ','))
                                               then 'Y' else 'N' end;
  return query select 0, ''::text;
end $$;

-- kolor magazynu (ARGB) i znacznik kolorowania numeru dokumentu (czyta jop_cpl_get_complet_nag i jop_cpl_grd_doc)
create function zenvitix_cpl_save_param_warehouse_color(p_magid int default 0, p_colorname text default '', p_colorargb int default 0,
    p_colordocnumber text default 'N', p_usersign int default 0)
  returns table(Err int, ErrDesc text)
  language plpgsql as $$
#variable_conflict use_column
begin
  if not exists (select 1 from erp_warehouse where MagId = p_magid) then
    return query select 1, 'Brak wybranego magazynu'::text; return;
  end if;
  insert into jop_cpl_warehouse (MagId, ColorName, ColorArgb, ColorDocNumber)
    values (p_magid, coalesce(p_colorname, ''), coalesce(p_colorargb, 0), coalesce(nullif(p_colordocnumber, ''), 'N'))
    on conflict (MagId) do update set ColorName = excluded.ColorName, ColorArgb = excluded.ColorArgb, ColorDocNumber = excluded.ColorDocNumber;
  return query select 0, ''::text;
end $$;

-- combo formy parametrow (wartosci tekstowe): dtcUnitPackName, dtcTemplPrint (nazwa raportu), cmbGroupUser (GroupSign),
-- cmbLoginSub (uzytkownik ERP, -1 brak); drugi parametr X/A/U bez znaczenia
create function jop_cpl_cmb_param_app(p_combo text default '', p_mode text default 'X')
  returns refcursor
  language plpgsql as $$
declare c refcursor := 'cmb_param_app';
begin
  -- grupy i loginy ERP: wartosc int (SelectedValue = int w formie), pozostale listy: wartosc tekstowa
  if p_combo in ('cmbGroupUser', 'cmbLoginSub') then
    open c for select Value, Name from (
      select 1 as Ord, GroupSign as Value, GroupName as Name from jop_cpl_user_group where p_combo = 'cmbGroupUser'
      union all select 0, -1, 'Brak' where p_combo = 'cmbLoginSub'
      union all select 1, UserSub, UserName from erp_user where p_combo = 'cmbLoginSub') x
    order by Ord, Value;
  else
    open c for select Value, Name from (
      select v as Value, s as Name from (values ('1', 'Paczka'), ('2', 'Karton'), ('3', 'Opakowanie'), ('4', 'Zgrzewka')) x(v, s)
       where p_combo = 'dtcUnitPackName'
      union all select RaportName, RaportNameOut from jop_cpl_rap_raport
       where p_combo = 'dtcTemplPrint' and RaportName in ('CompleteItemOut', 'CompletePackList')) x
    order by Value;
  end if;
  return c;
end $$;

-- ListView uzytkownikow: ostatnie piec kolumn GroupSign, UserSign, UserName, UserActive, UserLog
create function jop_cpl_grd_user()
  returns table("Grupa;GroupName:120:0" text, "Użytkownik ERP;SubName:120:0" text, "GroupSign;GroupSign:0:0:K" int,
    "Nr;UserSign:40:1" int, "Nazwa;UserName:160:0" text, "Aktywny;UserActive:60:2" text, "Login;UserLog:120:0" text)
  language sql as $$
  select coalesce(g.GroupName, ''), coalesce(e.UserName, ''), u.GroupSign, u.UserSign, u.UserName, u.UserActive::text, u.UserLog
  from jop_cpl_user u
  left join jop_cpl_user_group g on g.GroupSign = u.GroupSign
  left join erp_user e on e.UserSub = u.UserSub
  order by u.UserSign $$;

-- ListView magazynow kontroli wydania: przedostatnia Y - zaznaczony, ostatnia MagId
create function jop_cpl_grd_warehouse()
  returns table("Symbol;MagSymbol:80:0" text, "Nazwa;MagName:220:0" text, "Kontrola;Selected:70:2" text, "MagId;MagId:0:0:K" int)
  language sql as $$
  select e.MagSymbol, e.MagName, coalesce(w.Selected::text, 'N'), e.MagId
  from erp_warehouse e left join jop_cpl_warehouse w on w.MagId = e.MagId order by e.MagSymbol $$;

-- ListView kolorow magazynow: od konca MagId, ARGB (0 - domyslny), symbol, nazwa, znacznik koloru numeru dokumentu
create function jop_cpl_grd_warehouse_color()
  returns table("Kolor;ColorName:140:0" text, "Kolor nr dok.;ColorDocNumber:90:2" text, "Nazwa;MagName:220:0" text,
    "Symbol;MagSymbol:80:0" text, "ARGB;ColorArgb:0:0:K" int, "MagId;MagId:0:0:K" int)
  language sql as $$
  select coalesce(w.ColorName, ''), coalesce(w.ColorDocNumber::text, 'N'), e.MagName, e.MagSymbol, coalesce(w.ColorArgb, 0), e.MagId
  from erp_warehouse e left join jop_cpl_warehouse w on w.MagId = e.MagId order by e.MagSymbol $$;

-- ListView szablonow wydrukow
create function jop_cpl_grd_templete_print()
  returns table("Raport;RaportName:150:0" text, "Opis;RaportNameOut:200:0" text, "Plik;FileName:170:0" text,
    "Folder;FilePathRaport:200:0" text, "Start;RaportParamStart:50:2" int, "ID;ID:0:0:K" int)
  language sql as $$
  select RaportName, RaportNameOut, RaportName || '.grs', FilePathRaport, RaportParamStart, ID from jop_cpl_rap_raport order by ID $$;
