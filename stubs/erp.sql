-- Stand-in for the company's ERP database, which can't be had here: the tables that clsMain
-- reads, with a few rows of each.

-- attribute_type: 1 brand, 2 product group, 3 season, 4 year
CREATE TABLE item_attribute (attribute_type int, attribute_code text, attribute_description text,
    PRIMARY KEY (attribute_type, attribute_code));
CREATE TABLE store (store_code text PRIMARY KEY, store_description text);
CREATE TABLE customer (customer_code text PRIMARY KEY, customer_description text);
CREATE TABLE product (product_code text PRIMARY KEY, product_description text, brand_code text,
    product_group_code text, season_code text, year_code text);
CREATE TABLE product_color (product_code text REFERENCES product, color_code text, color_description text,
    depot_qty int, cut_qty int, PRIMARY KEY (product_code, color_code));
CREATE TABLE sales_line (product_code text, color_code text, size_code text, store_code text REFERENCES store,
    customer_code text REFERENCES customer, quantity int, FOREIGN KEY (product_code, color_code) REFERENCES product_color);

INSERT INTO item_attribute VALUES
    (1, 'KLS', 'Klasik'), (1, 'MDA', 'Moda Hat'), (1, 'ZLR', 'Zalri'),
    (2, 'ELB', 'Elbise'), (2, 'GML', 'Gömlek'), (2, 'PNT', 'Pantolon'),
    (3, '25K', '2025 Kış'), (3, '25Y', '2025 Yaz'),
    (4, '2025', '2025'), (4, '2026', '2026');
INSERT INTO store VALUES ('M01', 'Kadıköy Mağaza'), ('M02', 'Nişantaşı Mağaza'), ('M03', 'Ankara Mağaza');
INSERT INTO customer VALUES ('C001', 'Perakende Müşteri'), ('C002', 'Toptan Tekstil Ltd.');
INSERT INTO product VALUES
    ('P01', 'Keten Elbise', 'ZLR', 'ELB', '25Y', '2025'),
    ('P02', 'Kumaş Pantolon', 'ZLR', 'PNT', '25K', '2025'),
    ('P03', 'Poplin Gömlek', 'MDA', 'GML', '25Y', '2026'),
    ('P04', 'Yün Pantolon', 'KLS', 'PNT', '25K', '2026');
INSERT INTO product_color VALUES
    ('P01', 'BEY', 'Beyaz', 20, 100), ('P01', 'SYH', 'Siyah', 10, 50),
    ('P02', 'LCV', 'Lacivert', 5, 60), ('P03', 'MAV', 'Mavi', 8, 40), ('P04', 'GRI', 'Gri', 12, 30);
INSERT INTO sales_line VALUES
    ('P01', 'BEY', '36', 'M01', 'C001', 3), ('P01', 'BEY', '38', 'M01', 'C001', 5),
    ('P01', 'BEY', '40', 'M02', 'C001', 4), ('P01', 'BEY', '38', 'M03', 'C002', 2),
    ('P01', 'SYH', '42', 'M02', 'C001', 6), ('P01', 'SYH', '44', 'M01', 'C002', 1),
    ('P02', 'LCV', '38', 'M01', 'C001', 7), ('P02', 'LCV', '46', 'M02', 'C001', 3),
    ('P03', 'MAV', '40', 'M03', 'C002', 5), ('P03', 'MAV', '36', 'M01', 'C001', 2);
