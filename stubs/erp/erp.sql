-- Stands in for the ERP host's tables (items, groups, stock, warehouses, customers, documents) that the picking procedures read.
create table erp_item_group (GroupId int primary key, GroupName text not null);
create table erp_item (
  ItemCode text primary key, ItemName text not null, GroupId int not null default 0,
  BarCode text not null default '', BarCodePack text not null default '', PackCount double precision not null default 0
);
create table erp_warehouse (MagId int primary key, MagSymbol text not null, MagName text not null);
create table erp_stock (ItemCode text not null, MagId int not null, OnHand double precision not null default 0, primary key (ItemCode, MagId));
create table erp_customer (CardCode text primary key, CardName text not null, City text not null default '', Address text not null default '');
create table erp_user (UserSub int primary key, UserName text not null);
create table erp_doc (
  DocEntry int primary key, TransType int not null, DocNum int not null, DocNumFull text not null,
  DocDate date not null, CardCode text not null default '', MagId int not null
);
create table erp_doc_lin (DocEntry int not null, LineNum int not null, ItemCode text not null, Quantity double precision not null, primary key (DocEntry, LineNum));
