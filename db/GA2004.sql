-- GA2004: the ticketing database of GA2004Entities.
CREATE TABLE dbo.g2_booking_payments (
    BPM_BOOKING_ID nvarchar(255) NOT NULL,
    BPM_SEQ_NO decimal(18,2) NOT NULL,
    BPM_PAYMENT_TYPE nvarchar(255) NOT NULL,
    BPM_OPRN_DT datetime NOT NULL,
    BPM_NO_SEATS_BOOKED int NOT NULL,
    BPM_VOUCHER_PASS_ID decimal(18,2) NULL,
    BPM_VOUCHER_PASS_CATG_CD decimal(18,2) NULL,
    BPM_VOUCHER_PASS_ISS_CD decimal(18,2) NULL,
    BPM_AMT_PAID decimal(18,2) NOT NULL,
    BPM_CREDIT_CARD_TYPE_CD nvarchar(255) NULL,
    BPM_CREDIT_CARD_NO nvarchar(255) NULL,
    BPM_CARD_EXPIRY_DT nvarchar(255) NULL,
    BPM_APPROVAL_CODE nvarchar(255) NULL,
    BPM_RCRE_USER_ID int NULL,
    BPM_RCRE_DATE datetime NOT NULL,
    BPM_LCHG_USER_ID int NULL,
    BPM_LCHG_DATE datetime NULL,
    bpm_deleted_by nvarchar(255) NULL,
    PRIMARY KEY (BPM_BOOKING_ID)
)
GO
CREATE TABLE dbo.g2_employees (
    emp_id int NOT NULL,
    emp_firstname nvarchar(255) NOT NULL,
    emp_lastname nvarchar(255) NOT NULL,
    emp_location_cd nvarchar(255) NULL,
    emp_nirc nvarchar(255) NULL,
    emp_role int NOT NULL,
    emp_userid nvarchar(255) NOT NULL,
    emp_password nvarchar(255) NOT NULL,
    emp_ent_datecreated datetime NOT NULL,
    emp_ent_userid int NOT NULL,
    emp_ent_datemodified datetime NULL,
    emp_ent_moduserid int NULL,
    emp_enabled int NOT NULL,
    emp_loginws int NULL,
    emp_logintime datetime NULL,
    emp_datestart datetime NULL,
    emp_dateend datetime NULL,
    emp_password_expiry datetime NULL,
    emp_old_id int NOT NULL,
    PRIMARY KEY (emp_id)
)
GO
CREATE TABLE dbo.g2_payment_types (
    pmt_payment_type nvarchar(255) NOT NULL,
    PRIMARY KEY (pmt_payment_type)
)
GO
CREATE TABLE dbo.g2_ticket_bookings (
    bkg_booking_id nvarchar(255) NOT NULL,
    bkg_oprn_dt datetime NULL,
    bkg_booking_dt datetime NULL,
    bkg_total_seats_booked int NULL,
    bkg_total_amt_payable decimal(18,2) NULL,
    bkg_total_cash_paid decimal(18,2) NULL,
    bkg_location_cd nvarchar(255) NULL,
    bkg_cinema_cd nvarchar(255) NULL,
    bkg_film_cd nvarchar(255) NULL,
    bkg_show_dt datetime NULL,
    bkg_seq_no decimal(18,2) NULL,
    bkg_show_time nvarchar(255) NULL,
    bkg_refund_counter int NULL,
    bkg_tkt_printed_flg nvarchar(255) NULL,
    bkg_rcre_user_id int NULL,
    bkg_rcre_date datetime NULL,
    bkg_tot_bkg_fee_payable decimal(18,2) NULL,
    bkg_sold_by_loc_cd int NULL,
    bkg_prnt_by_loc_cd int NULL,
    bkg_prnt_by_workstation_id int NULL,
    bkg_lchg_user_id int NULL,
    bkg_lchg_date datetime NULL,
    bkg_seat_str nvarchar(255) NULL,
    bkg_deleted_by nvarchar(255) NULL,
    bkg_printed_by bigint NULL,
    bkg_printed_time datetime NULL,
    PRIMARY KEY (bkg_booking_id)
)
GO
CREATE TABLE dbo.G2_Films (
    Flm_Film_CD nvarchar(255) NOT NULL,
    Flm_Film_Title nvarchar(255) NOT NULL,
    Flm_Film_Short_Title nvarchar(255) NOT NULL,
    Flm_Language_Cd int NOT NULL,
    flm_subtitle_1_cd int NULL,
    Flm_duration int NULL,
    Flm_rating int NULL,
    Flm_location_cd nvarchar(255) NULL,
    flm_distributor_cd int NULL,
    flm_movie_type_cd int NULL,
    flm_date_in datetime NULL,
    flm_date_out datetime NULL,
    flm_synopsis nvarchar(255) NULL,
    flm_main_stars nvarchar(255) NULL,
    flm_directed_by nvarchar(255) NULL,
    flm_no_of_spools int NULL,
    flm_no_of_copies int NULL,
    flm_ent_datecreated datetime NULL,
    flm_ent_userid int NULL,
    flm_ent_datemodified datetime NULL,
    flm_ent_moduserid int NULL,
    flm_purchase_hire_price int NULL,
    flm_box_office_grossing decimal(18,2) NULL,
    flm_vois_film_filename nvarchar(255) NULL,
    flm_vois_film_filename_M nvarchar(255) NULL,
    flm_freelist_on datetime NULL,
    flm_ivr_web_tkt_type nvarchar(255) NULL,
    flm_effects nvarchar(255) NULL,
    release_date datetime NULL,
    PRIMARY KEY (Flm_Film_CD)
)
GO
CREATE TABLE dbo.G2_Refunds (
    ref_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ref_booking_id nvarchar(255) NULL
)
GO
CREATE TABLE dbo.g2_tickets (
    Tkt_Ticket_No int NULL,
    Tkt_Booking_ID nvarchar(255) NOT NULL,
    Tkt_Seq_No int NOT NULL,
    Tkt_Section_ID nvarchar(255) NOT NULL,
    Tkt_Row_ID nvarchar(255) NOT NULL,
    Tkt_Column_ID nvarchar(255) NOT NULL,
    Tkt_Price_Type nvarchar(255) NULL,
    Tkt_Price_Amt decimal(18,2) NULL,
    Tkt_Tax_Amt decimal(18,2) NULL,
    Tkt_Refund_Flg nvarchar(255) NULL,
    Tkt_Book_Flg nvarchar(255) NULL,
    Tkt_Tax_Incl_Flg nvarchar(255) NULL,
    Tkt_bkg_fee_amt decimal(18,2) NULL,
    Tkt_bkg_fee_Tax_amt decimal(18,2) NULL,
    Tkt_bkg_fee_tax_incl_flg nvarchar(255) NULL,
    Tkt_bkg_fee_appl_ind nvarchar(255) NULL,
    Tkt_rfnd_by_loc_cd nvarchar(255) NULL,
    tkt_rcre_user_id int NULL,
    tkt_rcre_date datetime NULL,
    tkt_lchg_user_id int NULL,
    tkt_lchg_date datetime NULL,
    tkt_printed_flg nvarchar(255) NULL,
    tkt_type nvarchar(255) NULL,
    tkt_resv nvarchar(255) NULL,
    tkt_deleted_by nvarchar(255) NULL,
    tkt_surcharge decimal(18,2) NOT NULL,
    tkt_discount decimal(18,2) NULL,
    tkt_discount_surcharge decimal(18,2) NULL,
    tkt_discount_approvedby bigint NULL,
    PRIMARY KEY (Tkt_Booking_ID, Tkt_Row_ID, Tkt_Column_ID)
)
GO
CREATE TABLE dbo.price_policy_ticket (
    id int NOT NULL,
    name nvarchar(255) NOT NULL,
    type int NOT NULL,
    startdate datetime NOT NULL,
    enddate datetime NULL,
    cfmtype nvarchar(255) NOT NULL,
    epayallowed bit NOT NULL,
    seattype int NOT NULL,
    seatnum int NOT NULL,
    PRIMARY KEY (id)
)
GO
