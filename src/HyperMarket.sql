-- The HyperMarket database: run in a database named HyperMarket.
create table users (user# integer identity primary key, uname nvarchar(50), ufamily nvarchar(50), tel nvarchar(20), address nvarchar(200), pass nvarchar(50), type int);
create table Customer (code# integer identity primary key, pass nvarchar(50));
create table items (item# integer identity primary key, iname nvarchar(50), brand nvarchar(50), count int, price int);
create table orders (order# integer identity primary key, code# int, item# int, user# int, count int, price int, date nvarchar(20), type int);
-- Seed accounts: admin user# 1, employee user# 2, customer code# 1.
insert into users (uname, ufamily, tel, address, pass, type) values ('admin', 'admin', '', '', 'admin', 1);
insert into users (uname, ufamily, tel, address, pass, type) values ('employee', 'employee', '', '', 'employee', 2);
insert into Customer (pass) values ('customer');
