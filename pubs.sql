create table authors (au_id, au_lname, au_fname);
insert into authors values ('172-32-1176', 'White', 'Johnson'), ('213-46-8915', 'Green', 'Marjorie'), ('238-95-7766', 'Carson', 'Cheryl');
create table pointtab (id, thepoint Point);
insert into pointtab values (1, '1:2'), (2, '3:-4'), (3, null);
