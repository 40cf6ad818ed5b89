-- Demo data standing in for an ERP host's content, plus two waiting picking documents made from its documents.
insert into erp_item_group values (1,'Napoje'),(2,'Słodycze');
insert into erp_item values
 ('NAP-001','Woda mineralna 1,5l',1,'5900000000011','5900000000028',6),
 ('NAP-002','Sok pomarańczowy 1l',1,'5900000000035','5900000000042',12),
 ('SLO-001','Czekolada gorzka 100g',2,'5900000000059','5900000000066',20),
 ('SLO-002','Cukierki luzem 1kg',2,'','',0);
insert into erp_warehouse values (1,'MAG','Magazyn główny'),(2,'HURT','Magazyn hurtowy');
insert into erp_stock values ('NAP-001',1,120),('NAP-002',1,48),('SLO-001',1,200),('SLO-002',1,15.5),('NAP-001',2,600),('SLO-001',2,40);
insert into erp_customer values ('K001','Sklep Pod Lipą','Kraków','ul. Długa 1'),('K002','Hurtownia Zefir sp. z o.o.','Poznań','ul. Polna 7');
insert into erp_user values (1,'Szef'),(2,'Sprzedawca');
insert into erp_doc values (101,2,12,'FS 12/' || extract(year from current_date),current_date,'K001',1),
 (102,16,7,'ZK 7/' || extract(year from current_date),current_date,'K002',2);
insert into erp_doc_lin values (101,1,'NAP-001',6),(101,2,'SLO-001',3),(101,3,'SLO-002',2.5),(102,1,'NAP-001',24),(102,2,'NAP-002',12),(102,3,'SLO-001',5);
insert into jop_cpl_warehouse (MagId,Selected) values (1,'Y'),(2,'N');

insert into jop_cpl_complate_nag (DocEntry,TransType,DocNum,DocNumFull,DocDate,NumDocDay,CardCode,CardName,City,Address,MagId,BarCode,FaDetal)
 select d.DocEntry,d.TransType,d.DocNum,d.DocNumFull,d.DocDate,row_number() over (order by d.DocEntry),c.CardCode,c.CardName,c.City,c.Address,d.MagId,
        'D' || d.DocEntry, case when d.TransType = 2 then 'Y' else 'N' end
   from erp_doc d join erp_customer c on c.CardCode = d.CardCode order by d.DocEntry;
insert into jop_cpl_complate_lin (CplEntry,LineNum,ItemCode,ItemName,BarCode,BarCodePack,PackCount,Quantity,AbsentCode)
 select n.CplEntry,l.LineNum,i.ItemCode,i.ItemName,i.BarCode,i.BarCodePack,i.PackCount,l.Quantity,case when i.BarCode = '' then 'Y' else 'N' end
   from jop_cpl_complate_nag n join erp_doc_lin l on l.DocEntry = n.DocEntry join erp_item i on i.ItemCode = l.ItemCode;

-- wydruk seryjny (OceanGenRap -1 ... Invoice DEMO ...): faktura 101 w paczce wydrukow klucza DEMO
insert into jop_adn_ob_docn_print values (1,101);
insert into "##jop_adn_ob_doc_add_ob_tym" values (1,'DEMO');
