/*
 * Keeps the thyroid ultrasound form's values in the keyed store inherited from MainDataModule and
 * moves them between that store, the form pages and a printed report. Initialize seeds every key
 * declared here with a default. GetData copies control values into the store for whichever page it
 * is handed, and SetData writes them back to that page. FillRender turns the stored values into
 * report text. Focal changes live in a child DataList whose items render themselves.
 */
using System;
using System.Windows.Forms;

using Lormebex.Printing;
using Lormebex.Common;


namespace Lormebex.Tarczyca
{

	public class TarczycaDataModule : MainDataModule
	{
		/// <summary>
		/// Each constant is the key under which one value sits in the inherited indexer, so
		/// Initialize, GetData, SetData and FillRender must all use the same constant for a field.
		/// </summary>
		public static readonly string  INNE = "innerez"; 
		public static readonly string WNIOSKI = "wnioskibad";
		public static readonly string INNEMATERIALY = "innebad";
		public static readonly string LEKARZEKIER = "lekkier";
		public static readonly string LEKARZEKONS = "lekkons";

		    	    
		public static readonly string  PLAT_LEWY_SZ_KEY= "lewy_sz" ;//lewy
		public static readonly string  PLAT_LEWY_GR_KEY= "lewy_gr" ;
		public static readonly string  PLAT_LEWY_DL_KEY= "lewy_dl";
		public static readonly string  PLAT_PRAWY_SZ_KEY= "prawy_sz";//prawy
		public static readonly string  PLAT_PRAWY_GR_KEY= "prawy_gr";
		public static readonly string  PLAT_PRAWY_DL_KEY= "prawy_dl";
		public static readonly string  CIESN_SZ_KEY = "ciesn";
		public static readonly string  ECHOGENICZNOSC_KEY = "echo";
		public static readonly string  INNA_ECHOGENICZNOSC_KEY = "inne_echo";
		public static readonly string  ZMIANY_OBECNE = "zmiany";
		/// <summary>
		/// Unlike the other keys this one holds a DataList of ZmianyOgniskoweDataModule items
		/// rather than a scalar, and its key string carries a prefix before "zmiany_ogn".
		/// </summary>
		public static readonly string  ZMIANY_OGNISKOWE_KEY = "ZmianaOgniskowaTarczycy:" + "zmiany_ogn";
		public static readonly string  NIEPRAWIDLOWE_ZMIANY_KEY = "niepraw";
		public static readonly string  PODSCIELOSKO_KEY = "podscielisko";

		public static readonly string  WNIOSKI_KEY = "wnioski";
		public static readonly string  INNE_WNIOSKI_KEY = "inne_wn";

		public static readonly string  ZALECENIA_KEY = "zalec";
		public static readonly string  INNE_ZALECENIA_KEY = "inne_zalec";

		public static readonly string  ZDJECIA_KEY = "zdjec";
		public static readonly string  BADANIE_KEY = "badanie";
		public static readonly string  KOMENTARZ_KEY = "koment";

		public static readonly string  LOZA_OB_KEY = "loza_ob";
		public static readonly string  LOZA_KEY = "loza";
		public static readonly string  LOZA_N_KEY = "loza_n";

		public static readonly string  SUBTOTAL_OB_KEY = "subtotal_ob";
		public static readonly string  SUBTOTAL_KEY = "subtotal";
		public static readonly string  SUBTOTAL_N_KEY = "subtotal_n";

		public static readonly string  USUNIECIE_OB_KEY = "usuniecie_ob";
		public static readonly string  USUNIECIE_KEY = "usuniecie";



//________________________________________________________________________________

		public TarczycaDataModule()
		{
			name="Tarczyca";
		}

		public override void  Initialize()
		{
			// Base initialization runs first, and the assignments below then add or overwrite this
			// module's own keys.
			base.Initialize();

			this [WNIOSKI]= "";
			this[INNEMATERIALY] = ""; 
			this[LEKARZEKIER] = "";
			this[LEKARZEKONS] = "";            

			this[INNE] = "";									

			// Dimensions start at 0.0. If any of the three is zero, the volume FillRender computes
			// is 0 and is not printed.
			this [PLAT_LEWY_DL_KEY]= 0.0;
			this [PLAT_LEWY_GR_KEY]= 0.0;
			this [PLAT_LEWY_SZ_KEY]= 0.0;

			this [PLAT_PRAWY_DL_KEY]= 0.0;
			this [PLAT_PRAWY_GR_KEY]= 0.0;
			this [PLAT_PRAWY_SZ_KEY]= 0.0;

			this [CIESN_SZ_KEY]= 0.0;			
			// Echogenicity is a radio index starting at 1; FillRender replaces choice 4 with the
			// free text under INNA_ECHOGENICZNOSC_KEY.
			this [ECHOGENICZNOSC_KEY]= 1;
			this [INNA_ECHOGENICZNOSC_KEY]= "";
			this [ZMIANY_OBECNE]= false;
			// Starts as an empty list; GetChildData and SetChildData keep it in step with the
			// focal-change editor on Page2.
			this [ZMIANY_OGNISKOWE_KEY] = new DataList(typeof (ZmianyOgniskoweDataModule));
			this [NIEPRAWIDLOWE_ZMIANY_KEY] = "";
			// Here 0 means nothing selected, and FillRender then prints the conclusions or
			// recommendations section only if its free-text field is filled.
			this[WNIOSKI_KEY] = 0;
			this[INNE_WNIOSKI_KEY] = "";						
			this[ZALECENIA_KEY] = 0;
			this[INNE_ZALECENIA_KEY] = "";			
			this[ZDJECIA_KEY] = 0;
			// The examiner field defaults to the current user's Podpis, so a new exam already
			// carries a signer.
			this[BADANIE_KEY] = User.Current.Podpis;
			this[KOMENTARZ_KEY] = "";

			this[PODSCIELOSKO_KEY] = false;		
	
			this[LOZA_OB_KEY] = false;
			// LOZA_KEY and SUBTOTAL_KEY start at 1, which FillRender prints as "prawidłowa".
			this[LOZA_KEY] = 1;			
			this[LOZA_N_KEY] = "";

			this[SUBTOTAL_OB_KEY] = false;
			this[SUBTOTAL_KEY] = 1;			
			this[SUBTOTAL_N_KEY] = "";	

			this[USUNIECIE_OB_KEY] = false;
			this[USUNIECIE_KEY] = "";
		}
		
		public override void  GetData(Control control)
		{
			// Base handling runs for every control. Page1 and PageSuma are then delegated to
			// MainForm.GetDodDane, while Page2 and Page3 are read field by field below.
			base.GetData(control);
                        if (control is Page1 || control is PageSuma)
			{
			    MainForm.GetDodDane(this,control);
			}

			if (control is Page2)
			{
				Page2 c = (Page2) control;
				this [PLAT_LEWY_DL_KEY]= c.PlatLewyDlugosc.DoubleValue;
				this [PLAT_LEWY_GR_KEY]= c.PlatLewyGrubosc.DoubleValue;
				this [PLAT_LEWY_SZ_KEY]= c.PlatLewySzerokosc.DoubleValue;

				this [PLAT_PRAWY_DL_KEY]= c.PlatPrawyDlugosc.DoubleValue;
				this [PLAT_PRAWY_GR_KEY]= c.PlatPrawyGrubosc.DoubleValue;
				this [PLAT_PRAWY_SZ_KEY]= c.PlatPrawySzerokosc.DoubleValue;

				this [CIESN_SZ_KEY]= c.CiesnSerokosc.DoubleValue;
			
				// GetRadioData reduces the group to an int, which SetData restores with
				// SetRadioData(GetInt(...)).
				this [ECHOGENICZNOSC_KEY]= GetRadioData(c.EchogenicznoscGroup);
				this[INNA_ECHOGENICZNOSC_KEY] = c.InneTextBox.Text;			
			
				this [ZMIANY_OBECNE]= c.ZmianyOgniskoweCheckbox.Checked;
				// Reads the focal-change editor and selector into the DataList stored under
				// ZMIANY_OGNISKOWE_KEY.
				GetChildData(ZMIANY_OGNISKOWE_KEY, c.ZmianyOgniskoweControl, c.ZmianyOgniskoweSelector);

				// Only whether NiejednorodnaRadio is checked is stored, as a bool.
				this[PODSCIELOSKO_KEY] = c.NiejednorodnaRadio.Checked;

				this[LOZA_OB_KEY]= c.LozaCheck.Checked;
				this[LOZA_KEY]= GetRadioData(c.LozaPanel);
				this[LOZA_N_KEY]= c.LozaNieprawidlowa.Text;
			
				this[SUBTOTAL_OB_KEY] = c.SubtotalnyCheck.Checked;
				this[SUBTOTAL_KEY] = GetRadioData(c.SubtotalnyPanel);
				this[SUBTOTAL_N_KEY] = c.Subtotalny.Text;			

				this[USUNIECIE_OB_KEY] = c.UsuniecieCheck.Checked;
				this[USUNIECIE_KEY] = c.Usuniecie.Text;
			}

			else if (control is Page3)
			{
				Page3 c= (Page3) control;
				this[NIEPRAWIDLOWE_ZMIANY_KEY] = c.NieprawidloweZmianyTextBox.Text;
				this[WNIOSKI_KEY] = GetRadioData(c.WnioskiDiagnostyczneGroup);
				this[INNE_WNIOSKI_KEY] = c.InneWnioski.Text;						
				// The whole checkbox group is condensed into one int; SetCheckBoxData expands it
				// back and FillRender prints it through Strings.GetCombination.
				this[ZALECENIA_KEY]= GetCheckBoxData (c.ZaleceniaDiagnostyczneGroup); 
				this[INNE_ZALECENIA_KEY] = c.InneZalecenia.Text;			
				// SetInt stores the text box contents as an int under ZDJECIA_KEY.
				SetInt(ZDJECIA_KEY,c.WykonanoZdjecTextBox.Text);
				this[BADANIE_KEY] = c.BadanieWykonalCombo.Text;
				this[KOMENTARZ_KEY] = c.Komentarz.Text;
			}
		}
//________________________________________________________________________________
		
		public override void SetData(Control control)
		{
			// Mirror of GetData: the same pages are matched and the same keys read back into the
			// controls.
			base.SetData(control);
			if (control is Page1 || control is PageSuma)
			{
			    MainForm.SetDodDane(this,control);
			}
			if (control is Page2)
			{
				Page2 c = (Page2) control;
				// Doubles are written as text through INV, the same format FillRender uses for the
				// printed measurements.
				c.PlatLewyDlugosc.Text = GetDouble(PLAT_LEWY_DL_KEY).ToString(INV);
				c.PlatLewyGrubosc.Text = GetDouble(PLAT_LEWY_GR_KEY).ToString(INV);
				c.PlatLewySzerokosc.Text = GetDouble(PLAT_LEWY_SZ_KEY).ToString(INV);

				c.PlatPrawyDlugosc.Text = GetDouble(PLAT_PRAWY_DL_KEY).ToString(INV);
				c.PlatPrawyGrubosc.Text = GetDouble(PLAT_PRAWY_GR_KEY).ToString(INV);
				c.PlatPrawySzerokosc.Text = GetDouble(PLAT_PRAWY_SZ_KEY).ToString(INV);
			
				c.CiesnSerokosc.Text = GetDouble(CIESN_SZ_KEY).ToString(INV);
			
				SetRadioData(GetInt(ECHOGENICZNOSC_KEY),c.EchogenicznoscGroup);
				c.InneTextBox.Text = GetString(INNA_ECHOGENICZNOSC_KEY);
			
				c.ZmianyOgniskoweCheckbox.Checked = GetBool(ZMIANY_OBECNE);
				// Pushes the stored DataList back into the focal-change editor and selector.
				SetChildData(ZMIANY_OGNISKOWE_KEY, c.ZmianyOgniskoweControl, c.ZmianyOgniskoweSelector);

				c.NiejednorodnaRadio.Checked = GetBool(PODSCIELOSKO_KEY);

				c.LozaCheck.Checked = GetBool(LOZA_OB_KEY);
				SetRadioData(LOZA_KEY,c.LozaPanel);
				c.LozaNieprawidlowa.Text = GetString(LOZA_N_KEY);
			
				c.SubtotalnyCheck.Checked = GetBool(SUBTOTAL_OB_KEY);
				SetRadioData(SUBTOTAL_KEY,c.SubtotalnyPanel);
				c.Subtotalny.Text = GetString(SUBTOTAL_N_KEY);			

				c.UsuniecieCheck.Checked = GetBool(USUNIECIE_OB_KEY);
				c.Usuniecie.Text = GetString(USUNIECIE_KEY);
			}

			else if (control is Page3)
			{
				Page3 c= (Page3) control;
				c.NieprawidloweZmianyTextBox.Text = GetString(NIEPRAWIDLOWE_ZMIANY_KEY);
				SetRadioData(GetInt(WNIOSKI_KEY), c.WnioskiDiagnostyczneGroup);
				c.InneWnioski.Text = GetString(INNE_WNIOSKI_KEY);						
				SetCheckBoxData(GetInt(ZALECENIA_KEY), c.ZaleceniaDiagnostyczneGroup); 
				c.InneZalecenia.Text = GetString(INNE_ZALECENIA_KEY);			
				c.WykonanoZdjecTextBox.Text = GetInt(ZDJECIA_KEY).ToString();
				c.BadanieWykonalCombo.Text = GetString(BADANIE_KEY);
				c.Komentarz.Text = GetString(KOMENTARZ_KEY);
			}
		}
		
		public override string NazwaBadania()
		{
			return "Tarczyca";
		}

		public override Render FillRender(Render render)
		{
			// Base output comes first, then the font is reset to default and a line is started
			// before the thyroid section.
			render = base.FillRender(render);
			render.Font(Render.DefaultFont);
			render.NewLine();

			// loza
			if (GetBool(LOZA_OB_KEY))
			{
				// When LOZA_OB_KEY is set, only this line is printed and the whole else block
				// (lobes, isthmus, echogenicity, changes, conclusions, recommendations) is
				// skipped. The comment, photo count and closing lines after it still print.
				render.Write("Loża po usuniętej tarczycy: ");
				int l = GetInt(LOZA_KEY);

				// Value 1 prints "prawidłowa" and value 2 prints "nieprawidłowa" plus the optional
				// text after a colon. Any other value leaves only the label.
				if (l==1)
				{
					render.Write("prawidłowa");
				}
				if (l==2)
				{
					render.Write("nieprawidłowa");
					if ( !EmptyVal(LOZA_N_KEY) )
					{
						render.Write(": "+ GetString(LOZA_N_KEY));
					}
				}
				render.NewLine();
			}
			// płaty 
			else		
			{
				// The right-lobe line appears unless all three dimensions are empty, and each
				// dimension is written only if it is non-empty itself.
				if ( ! EmptyAll(PLAT_PRAWY_DL_KEY,PLAT_PRAWY_GR_KEY,PLAT_PRAWY_SZ_KEY) )
				{
					render.Write("Płat prawy: ");
					if ( ! EmptyVal(PLAT_PRAWY_SZ_KEY)) 
					{
						render.Write("szerokość ");
						render.Write(GetDouble(PLAT_PRAWY_SZ_KEY).ToString(INV) + "\u00A0mm ");
					}
					if ( ! EmptyVal(PLAT_PRAWY_GR_KEY)) 
					{
						render.Write("grubość ");
						render.Write(GetDouble(PLAT_PRAWY_GR_KEY).ToString(INV) + "\u00A0mm ");
					}
					if ( ! EmptyVal(PLAT_PRAWY_DL_KEY)) 
					{
						render.Write("długość ");
						render.Write(GetDouble(PLAT_PRAWY_DL_KEY).ToString(INV) + "\u00A0mm");
					}
					double pr_dl=GetDouble(PLAT_PRAWY_DL_KEY);
					double pr_gr=GetDouble(PLAT_PRAWY_GR_KEY);
					double pr_sz=GetDouble(PLAT_PRAWY_SZ_KEY);
					// Volume is π/6 times the product of the three diameters in mm, divided by
					// 1000 for cm³, rounded to 2 places. For example 40, 15 and 20 mm give
					// 12000·π/6000 = 6.28.
					double prawyplat=Math.Round((Math.PI*pr_dl*pr_gr*pr_sz/6000.0),2);
					// The volume is zero whenever any dimension is zero, so the line then carries
					// only the measured dimensions.
					if (prawyplat!=0)
					{
						render.Write(" objętość "+prawyplat.ToString()+"\u00A0cm³");
					}
					render.NewLine();
				}

				//lewy
				if ( ! EmptyAll(PLAT_LEWY_DL_KEY,PLAT_LEWY_GR_KEY,PLAT_LEWY_SZ_KEY) )
				{
					render.Write("Płat lewy: ");
					if ( ! EmptyVal(PLAT_LEWY_SZ_KEY)) 
					{
						render.Write("szerokość ");
						render.Write(GetDouble(PLAT_LEWY_SZ_KEY).ToString(INV) + "\u00A0mm ");
					}
					if ( ! EmptyVal(PLAT_LEWY_GR_KEY)) 
					{
						render.Write("grubość ");
						render.Write(GetDouble(PLAT_LEWY_GR_KEY).ToString(INV) + "\u00A0mm ");
					}
					if ( ! EmptyVal(PLAT_LEWY_DL_KEY)) 
					{
						render.Write("długość ");
						render.Write(GetDouble(PLAT_LEWY_DL_KEY).ToString(INV) + "\u00A0mm");
					}
					double l_dl=GetDouble(PLAT_LEWY_DL_KEY);
					double l_gr=GetDouble(PLAT_LEWY_GR_KEY);
					double l_sz=GetDouble(PLAT_LEWY_SZ_KEY);
					// Same formula and rounding as for the right lobe.
					double lewyplat=Math.Round((Math.PI*l_dl*l_gr*l_sz/6000.0),2);
					if (lewyplat!=0)
					{
						render.Write(" objętość "+lewyplat.ToString()+"\u00A0cm³");
					}
					render.NewLine();
				}
				// cieśń
				if ( ! EmptyVal(CIESN_SZ_KEY) )
				{
					render.Write("Cieśń: grubość ");
					render.Write(GetDouble(CIESN_SZ_KEY).ToString(INV) + "\u00A0mm");
					render.NewLine();
				}
				// subtotal
				if ( GetBool(SUBTOTAL_OB_KEY) )
				{
					render.Write("Stan po operacji subtotalnej - pozostawiona część tarczycy: ");
					// Uses the same 1/2 rule as the bed line, with SUBTOTAL_N_KEY as the optional
					// abnormal detail.
					int l = GetInt(SUBTOTAL_KEY);

					if (l==1)
					{
						render.Write("prawidłowa");
					}
					if (l==2)
					{
						render.Write("nieprawidłowa");
						if ( !EmptyVal(SUBTOTAL_N_KEY) )
						{
							render.Write(": "+ GetString(SUBTOTAL_N_KEY));
						}	
					}
					render.NewLine();
				}
				// usunięcie płata
				if ( GetBool(USUNIECIE_OB_KEY) )
				{
					render.Write("Stan po usunięciu płata: " + GetString(USUNIECIE_KEY) );
					render.NewLine();
				}
				// echogeniczność
				render.Write("Echogeniczność miąższu tarczycy : ");
				
				int enNum = GetInt(ECHOGENICZNOSC_KEY);
				// Choice 4 prints the free-text echogenicity; any other number is looked up in
				// Strings.Tarczyca.ECHOGENICZNOSC.
				if (enNum != 4)
					render.Write(Strings.GetString(enNum, Strings.Tarczyca.ECHOGENICZNOSC));
				else render.Write(GetString(INNA_ECHOGENICZNOSC_KEY));
				if (GetBool(PODSCIELOSKO_KEY))
				{
					render.Font(Render.DefaultFont);
					render.Write(", ");
					render.Font(Render.DefaultUnderlineFont);
					render.Write("widoczne_podścielisko");
				}
				render.Font(Render.DefaultFont);
				render.NewLine();

				// zmiany ogniskowe
				if (GetBool(ZMIANY_OBECNE))
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiany_ogniskowe:");
					render.Font(Render.DefaultFont);
					render.NewLine();

					// The loop runs from 1 to Count and indexes dl[i]. Each item is numbered "1.",
					// "2.", … and renders itself inside a margin so its text sits under its
					// number.
					DataList dl = (DataList) this[ZMIANY_OGNISKOWE_KEY];
					for (int i=1; i<=dl.Count ; i++)
					{
						render.Write(i+".");
						render.SetMargin();
						render = dl[i].FillRender(render);
						render.ResetMargin();
					}
				}

				if ( ! Empty(GetString(NIEPRAWIDLOWE_ZMIANY_KEY)) )
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Nieprawidłowe_zmiany_poza_tarczycą: ");
					render.Font(Render.DefaultFont);
					render.Write( GetString(NIEPRAWIDLOWE_ZMIANY_KEY) );
					render.NewLine();
				}

				// wnioski diagnostyczne
				int wnNum = GetInt(WNIOSKI_KEY);
				string wnInne = GetString(INNE_WNIOSKI_KEY);
				// The section appears if a radio choice or free text exists, and each of the two
				// is written on its own line.
				if ( (wnNum != 0) || ! (Empty(wnInne)) )
				{
					render.Write("Wnioski diagnostyczne: ");
					if (wnNum != 0)
					{
						render.Write(Strings.GetString(wnNum, Strings.Tarczyca.WNIOSKI));
						render.NewLine();
					}
					if (!Empty(wnInne))
					{
						render.Write(wnInne);
						render.NewLine();
					}
				}

				// zalecenia diagnostyczne
				int zalNum = GetInt(ZALECENIA_KEY);
				string zalInne = GetString(INNE_ZALECENIA_KEY);
				// Same rule as the conclusions, but with a bold heading; the stored int is
				// expanded by Strings.GetCombination instead of a single lookup.
				if ( (zalNum != 0) || ! (Empty(zalInne)) )
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Zalecenia diagnostyczne: ");
					render.Font(Render.DefaultFont);
					if (zalNum != 0)
					{
						render.Write(Strings.GetCombination(zalNum, Strings.Tarczyca.ZALECENIA));
						render.NewLine();
					}
					if (!Empty(zalInne))
					{
						render.Write(zalInne);
						render.NewLine();
					}
				}
				render.NewLine();
			}
			// This sits outside the bed/else split, so the comment and the photo count print in
			// both cases.
			if ( ! EmptyVal(KOMENTARZ_KEY) )
			{
				render.Write(GetString(KOMENTARZ_KEY));
				render.NewLine();
			}
			render.Write("Wykonano zdjęć: ");
			render.Write(GetInt(ZDJECIA_KEY).ToString());

			// The five values seeded empty in Initialize and not read from Page2 or Page3 are
			// passed to FunHelp.lastPagePrint, whose returned render replaces the current one.
			render= FunHelp.lastPagePrint(render,GetString(INNEMATERIALY),GetString(LEKARZEKONS),GetString(WNIOSKI),GetString(INNE),GetString(LEKARZEKIER));
			
			render.NewLine();
			render.Write("      Badanie wykonał: ");
			// The margin is set around the examiner's name and reset straight after.
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();
			return render;
		}		
		
	}
}
