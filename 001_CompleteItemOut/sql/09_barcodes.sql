-- Generator kodow kreskowych (frmGenerate): pracownicy i czynnosci serwisowe

-- pracownicy (UserSign > 0)
create function jop_cpl_cmb_user()
  returns table(Value int, Name text)
  language sql as $$
  select UserSign, UserSign || ' : ' || UserName from jop_cpl_user where UserSign > 0 order by UserSign $$;

-- czynnosci serwisowe (ServID > 0)
create function jop_cpl_cmb_service()
  returns table(Value int, Name text)
  language sql as $$
  select ServID, ServName from zenvitix_cpl_service where ServID > 0 order by ServID $$;
