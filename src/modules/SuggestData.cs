/*
 * Keeps one process-wide set of reference values for follow-up cost estimates and exposes each
 * value through an instance property that WPF bindings can read and write. The values live in
 * static string fields and in five-slot string arrays. Every setter stores its value and then
 * raises PropertyChanged with the property's own name, so a bound control refreshes. Because
 * storage is static while the event belongs to each object, all SuggestData instances read and
 * write the same values, but only the instance whose setter ran notifies its own listeners.
 * Nothing here parses, checks or defaults a value, so each string stays null until something
 * assigns it.
 */
using System.ComponentModel;
using System.Windows;

namespace folgekostenrechner.modules
{
	/// <summary>
	/// Implements INotifyPropertyChanged so an instance can serve as a binding source or
	/// DataContext. There is no explicit constructor, so creating an instance allocates only the
	/// event field and leaves every shared static value exactly as it was.
	/// </summary>
	public class SuggestData : INotifyPropertyChanged
	{
		#region <INotifyPropertyChanged Members>
		/// <summary>
		/// This is an instance event, so each SuggestData object keeps its own subscriber list even
		/// though all objects share the stored values. A view subscribed to one object hears
		/// nothing when a setter runs on a different object.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every setter in the class routes through this method. A subclass that overrides it
		/// therefore intercepts all notifications in one place, for example to suppress or batch
		/// them while many values are loaded at once.
		/// </summary>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// The null check is needed because invoking a delegate with no subscribers throws
			// NullReferenceException. When no view is bound, a setter still stores its value and
			// simply notifies no one.
			if (PropertyChanged != null)
			{
				// The sender is this object, so handlers see the instance whose setter ran, not
				// some other instance that reads the same static values.
				PropertyChanged(this, e);
			}
		}
		#endregion

		/// <summary>
		/// Each cost array has five slots, read by the matching _min, _max, _vorschlag, _quelle and
		/// _jahr properties at indexes 0 to 4. The array is created once, when the type is first
		/// used, and is never replaced, so those fixed index reads cannot go out of range. Every
		/// slot starts as null.
		/// </summary>
		private static string[] _verwaltungskosten = new string[5];
		/// <summary>
		/// This array uses the same five-slot layout as _verwaltungskosten. It is a separate array,
		/// so writing one item's slot never changes another item's slot at the same index.
		/// </summary>
		private static string[] _ingenieursplanungkosten = new string[5];
		private static string[] _vermessungskosten = new string[5];
		/// <summary>
		/// Backs the bauvonverkehrsanlagenkosten_* properties. As with every cost array here, min,
		/// max and suggestion are kept as text, and no unit or scale is attached to them in this
		/// class.
		/// </summary>
		private static string[] _bauvonverkehrsanlagenkosten = new string[5];
		private static string[] _entwaesserungoeffentlicherflaechenkosten = new string[5];
		private static string[] _oeffentlichegruenundparkanlagenkosten = new string[5];
		/// <summary>
		/// The relativ suffix is kept as it stands. The class treats this array like the absolute
		/// cost arrays and applies no percentage or factor to its slots.
		/// </summary>
		private static string[] _kostenumausbaubestehenderstrassenrelativ = new string[5];
		private static string[] _kinderspielplatzherstellungskosten = new string[5];
		private static string[] _wasserherstellungskosten = new string[5];
		/// <summary>
		/// The Mischsystem and Trennsystem variants are held in two separate arrays. Setting a slot
		/// for one variant leaves the matching slot of the other variant untouched.
		/// </summary>
		private static string[] _abwasserherstellungskosten_mischsystem = new string[5];
		private static string[] _abwasserherstellungskosten_trennsystem = new string[5];
		/// <summary>
		/// The einmalige and laufende compensation costs are two independent five-slot arrays.
		/// Nothing ties their values together, so each needs its own min, max, suggestion, source
		/// and year.
		/// </summary>
		private static string[] _ausgleichsmassnahmeneinmaligekosten = new string[5];
		private static string[] _ausgleichsmassnahmenlaufendekosten = new string[5];
		/// <summary>
		/// This array and the ones below it up to _pflegeoeffentlichergruenflaechenkosten back the
		/// running-cost items. They follow the same five-slot layout as the one-off items above.
		/// </summary>
		private static string[] _unterhaltderverkehrsflaechenkosten = new string[5];
		private static string[] _betriebbeleuchtungkosten = new string[5];
		private static string[] _reinigungwinterdienstkosten = new string[5];
		private static string[] _entwaesserungoeffentlicherverkehrsflaechenkosten = new string[5];
		private static string[] _pflegeoeffentlichergruenflaechenkosten = new string[5];
		/// <summary>
		/// This is the only numeric field in the class. It defaults to 0.0 and is independent of
		/// the string _inflationsrate, so assigning one never updates the other.
		/// </summary>
		private static double _intern_inflationsrate;
		/// <summary>
		/// There are ten age-share strings: a beginning value and an end value for each of five age
		/// bands. The class does not check that a set of shares sums to any total or that the text
		/// is a number.
		/// </summary>
		private static string _neubaugebiet_beginn_anteil_0bis2;
		private static string _neubaugebiet_beginn_anteil_3bis5;
		private static string _neubaugebiet_beginn_anteil_6bis10;
		private static string _neubaugebiet_beginn_anteil_11bis17;
		private static string _neubaugebiet_beginn_anteil_18bis65;
		/// <summary>
		/// The end-of-period shares mirror the beginning shares band for band. They are separate
		/// fields, so a caller must set both sets to describe any change between the two points in
		/// time.
		/// </summary>
		private static string _neubaugebiet_ende_anteil_0bis2;
		private static string _neubaugebiet_ende_anteil_3bis5;
		private static string _neubaugebiet_ende_anteil_6bis10;
		private static string _neubaugebiet_ende_anteil_11bis17;
		private static string _neubaugebiet_ende_anteil_18bis65;
		/// <summary>
		/// The yearly population decline is stored as plain text. Its sign and decimal separator
		/// are left to whatever code later parses it.
		/// </summary>
		private static string _bevoelkerungsrueckgangprojahr;
		private static string _inflationsrate;
		/// <summary>
		/// Four development types each get a pair of values, one for net building land and one for
		/// traffic areas. The class does not check that a pair adds up to anything, so 80 and 30
		/// are stored just as readily as 80 and 20.
		/// </summary>
		private static string _innenentwicklungohneneuordnung_nettobauland;
		private static string _innenentwicklungohneneuordnung_verkehrsflaechen;
		private static string _innenentwicklungmitneuordnung_nettobauland;
		private static string _innenentwicklungmitneuordnung_verkehrsflaechen;
		private static string _siedlungsergaenzung_nettobauland;
		private static string _siedlungsergaenzung_verkehrsflaechen;
		private static string _neubaugebiet_nettobauland;
		private static string _neubaugebiet_verkehrsflaechen;
		/// <summary>
		/// There are twelve municipal cost-share fields per case, one for each cost category. The
		/// same twelve categories repeat with the _beitraegeerhoben suffix and again for
		/// staedtebaulichervertrag, which gives three parallel sets of twelve that must be extended
		/// together when a category is added.
		/// </summary>
		private static string _kommunalerkostenanteil_verfahrenskosten_eigenentwicklung;
		private static string _kommunalerkostenanteil_ingenieursplanung_eigenentwicklung;
		private static string _kommunalerkostenanteil_innereerschliessung_eigenentwicklung;
		private static string _kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung;
		private static string _kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung;
		private static string _kommunalerkostenanteil_gruenflaechen_eigenentwicklung;
		private static string _kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung;
		private static string _kommunalerkostenanteil_sonderbauwerke_eigenentwicklung;
		private static string _kommunalerkostenanteil_wasser_eigenentwicklung;
		private static string _kommunalerkostenanteil_abwasser_eigenentwicklung;
		private static string _kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung;
		private static string _kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung;
		/// <summary>
		/// This is the second set of twelve. It is keyed by the same categories as the set above,
		/// but it is stored separately, so values can differ per case.
		/// </summary>
		private static string _kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben;
		private static string _kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben;
		/// <summary>
		/// This is the third set of twelve. A maintainer adding a cost category needs a field here,
		/// in the two sets above and in the matching properties further down.
		/// </summary>
		private static string _kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_wasser_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_abwasser_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag;
		private static string _kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag;
		/// <summary>
		/// There are eleven depreciation fields, each held as a single string rather than a
		/// five-slot array. No period is converted into a yearly rate in this class.
		/// </summary>
		private static string _abschreibungstrassen;
		private static string _abschreibungbeleuchtung;
		private static string _abschreibungentwaesserungsanlagen;
		private static string _abschreibungsonstigeerschliessungsanlagen;
		private static string _abschreibunggruenanlagen;
		private static string _abschreibungkinderspielplatz;
		private static string _abschreibungwasserleitungen;
		private static string _abschreibungabwasserkanal;
		private static string _abschreibungsonderbauwerke;
		private static string _abschreibunggebaeudeteilmassiv;
		private static string _abschreibungoekologischerausgleich;
		/// <summary>
		/// The childcare and school items split into herstellung and betrieb arrays, each with the
		/// usual five-slot layout. The group size beside them is a single string with no min, max
		/// or source.
		/// </summary>
		private static string[] _kinderkrippe_herstellung = new string[5];
		private static string[] _kinderkrippe_betrieb = new string[5];
		/// <summary>
		/// The group size is kept apart from the cost arrays, so it has no source or year slot. Any
		/// division of children into groups is left to the code that reads it.
		/// </summary>
		private static string _kinderkrippe_gruppengroesse;
		private static string[] _kiga_herstellung = new string[5];
		private static string[] _kiga_betrieb = new string[5];
		private static string _kiga_gruppengroesse;
		private static string[] _grundschule_herstellung = new string[5];
		private static string[] _grundschule_betrieb = new string[5];
		private static string _grundschule_gruppengroesse;
		/// <summary>
		/// This is a single string with no range, source or year, unlike the cost items above.
		/// </summary>
		private static string _sozausbau_kostenansatzerweiterungsmassnahmen;

		#region intern_inflationsrate (public)
		/// <summary>
		/// This property stores a double rather than text. A TextBox bound to it goes through WPF
		/// type conversion, and text that fails to convert never reaches this setter.
		/// </summary>
		public double intern_inflationsrate
		{
			// The getter returns the shared static value. A freshly created instance therefore
			// reports whatever any earlier instance last assigned, or 0.0 if nothing has.
			get { return _intern_inflationsrate; }
			set
			{
				// The value is stored before the event is raised. A handler that reads the
				// property back during the event therefore already sees the new value; reversing
				// the two lines would hand it the old one.
				_intern_inflationsrate = value;
				// The name string must match the property name exactly, or WPF bindings ignore the
				// notification. Renaming the property means changing this literal too.
				OnPropertyChanged(new PropertyChangedEventArgs("intern_inflationsrate"));
			}
		}
		#endregion

		#region neubaugebiet_beginn_anteil_0bis2 (public)
		/// <summary>
		/// Setting this through any instance changes it for all of them. For example,
		/// a.neubaugebiet_beginn_anteil_0bis2 = "5" makes b.neubaugebiet_beginn_anteil_0bis2 return
		/// "5" as well, yet only a raises PropertyChanged.
		/// </summary>
		public string neubaugebiet_beginn_anteil_0bis2
		{
			// The getter returns null until something assigns a value, so a binding shows an empty
			// field and consuming code must allow for null before parsing.
			get { return _neubaugebiet_beginn_anteil_0bis2; }
			set
			{
				_neubaugebiet_beginn_anteil_0bis2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_beginn_anteil_0bis2"));
			}
		}
		#endregion

		#region neubaugebiet_beginn_anteil_3bis5 (public)
		/// <summary>
		/// The value passes through unchanged. An empty string, whitespace or a number with a comma
		/// are all stored exactly as given.
		/// </summary>
		public string neubaugebiet_beginn_anteil_3bis5
		{
			get { return _neubaugebiet_beginn_anteil_3bis5; }
			set
			{
				_neubaugebiet_beginn_anteil_3bis5 = value;
				// The event fires even when the new text equals the old, so assigning the same
				// value again still makes bound views refresh.
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_beginn_anteil_3bis5"));
			}
		}
		#endregion

		#region neubaugebiet_beginn_anteil_6bis10 (public)
		/// <summary>
		/// This is the third of the five beginning age bands. It is independent of the bands beside
		/// it, so changing one share does not rebalance the others.
		/// </summary>
		public string neubaugebiet_beginn_anteil_6bis10
		{
			get { return _neubaugebiet_beginn_anteil_6bis10; }
			set
			{
				_neubaugebiet_beginn_anteil_6bis10 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_beginn_anteil_6bis10"));
			}
		}
		#endregion

		#region neubaugebiet_beginn_anteil_11bis17 (public)
		/// <summary>
		/// There is no check against the 6bis10 or 18bis65 bands. Overlapping or missing ranges are
		/// a matter for the code that combines these shares.
		/// </summary>
		public string neubaugebiet_beginn_anteil_11bis17
		{
			get { return _neubaugebiet_beginn_anteil_11bis17; }
			set
			{
				_neubaugebiet_beginn_anteil_11bis17 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_beginn_anteil_11bis17"));
			}
		}
		#endregion

		#region neubaugebiet_beginn_anteil_18bis65 (public)
		/// <summary>
		/// This is the last beginning band that has a field here. The class holds no band above it,
		/// so any remainder is not stored in this class.
		/// </summary>
		public string neubaugebiet_beginn_anteil_18bis65
		{
			get { return _neubaugebiet_beginn_anteil_18bis65; }
			set
			{
				_neubaugebiet_beginn_anteil_18bis65 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_beginn_anteil_18bis65"));
			}
		}
		#endregion

		#region neubaugebiet_ende_anteil_0bis2 (public)
		/// <summary>
		/// This is the end-of-period counterpart of neubaugebiet_beginn_anteil_0bis2. The two are
		/// separate fields, so changing the beginning share leaves this one at its last assigned
		/// value.
		/// </summary>
		public string neubaugebiet_ende_anteil_0bis2
		{
			get { return _neubaugebiet_ende_anteil_0bis2; }
			set
			{
				// The value is written into the static field, so it outlives this instance and
				// stays until the next assignment or the end of the process.
				_neubaugebiet_ende_anteil_0bis2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_ende_anteil_0bis2"));
			}
		}
		#endregion

		#region neubaugebiet_ende_anteil_3bis5 (public)
		/// <summary>
		/// This pairs with neubaugebiet_beginn_anteil_3bis5. A caller comparing beginning and end
		/// should read both, since neither is derived from the other here.
		/// </summary>
		public string neubaugebiet_ende_anteil_3bis5
		{
			get { return _neubaugebiet_ende_anteil_3bis5; }
			set
			{
				_neubaugebiet_ende_anteil_3bis5 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_ende_anteil_3bis5"));
			}
		}
		#endregion

		#region neubaugebiet_ende_anteil_6bis10 (public)
		/// <summary>
		/// The end share for this band is held as text, so "12" and "12.0" are different strings
		/// even if they parse to the same number.
		/// </summary>
		public string neubaugebiet_ende_anteil_6bis10
		{
			get { return _neubaugebiet_ende_anteil_6bis10; }
			set
			{
				_neubaugebiet_ende_anteil_6bis10 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_ende_anteil_6bis10"));
			}
		}
		#endregion

		#region neubaugebiet_ende_anteil_11bis17 (public)
		/// <summary>
		/// This pairs with the beginning 11bis17 share. Both go null-first, so reading before any
		/// assignment yields null rather than zero.
		/// </summary>
		public string neubaugebiet_ende_anteil_11bis17
		{
			get { return _neubaugebiet_ende_anteil_11bis17; }
			set
			{
				_neubaugebiet_ende_anteil_11bis17 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_ende_anteil_11bis17"));
			}
		}
		#endregion

		#region neubaugebiet_ende_anteil_18bis65 (public)
		/// <summary>
		/// This is the last end-of-period band with a field here. Its notification name carries the
		/// ende prefix, so only bindings on this exact property react.
		/// </summary>
		public string neubaugebiet_ende_anteil_18bis65
		{
			get { return _neubaugebiet_ende_anteil_18bis65; }
			set
			{
				_neubaugebiet_ende_anteil_18bis65 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_ende_anteil_18bis65"));
			}
		}
		#endregion

		#region bevoelkerungsrueckgangprojahr (public)
		/// <summary>
		/// The yearly decline is stored as text. For example, "0.5" and "0,5" are both accepted and
		/// kept as given, and the code that parses it decides which one means half a percent.
		/// </summary>
		public string bevoelkerungsrueckgangprojahr
		{
			get { return _bevoelkerungsrueckgangprojahr; }
			set
			{
				_bevoelkerungsrueckgangprojahr = value;
				// A view bound to this property on a different SuggestData instance reads the new
				// value only when it refreshes for some other reason, because this event fires on
				// the current instance only.
				OnPropertyChanged(new PropertyChangedEventArgs("bevoelkerungsrueckgangprojahr"));
			}
		}
		#endregion

		#region inflationsrate (public)
		/// <summary>
		/// This is the text twin of intern_inflationsrate. After inflationsrate = "2",
		/// intern_inflationsrate still holds its last assigned double, or 0.0 if it was never set.
		/// </summary>
		public string inflationsrate
		{
			get { return _inflationsrate; }
			set
			{
				_inflationsrate = value;
				// Only "inflationsrate" is announced here. A binding on intern_inflationsrate is
				// not notified by this setter.
				OnPropertyChanged(new PropertyChangedEventArgs("inflationsrate"));
			}
		}
		#endregion

		#region innenentwicklungohneneuordnung_nettobauland (public)
		/// <summary>
		/// This is the net-building-land value for development without reorganisation. It pairs
		/// with the traffic-area value below, and the two are set independently.
		/// </summary>
		public string innenentwicklungohneneuordnung_nettobauland
		{
			get { return _innenentwicklungohneneuordnung_nettobauland; }
			set
			{
				_innenentwicklungohneneuordnung_nettobauland = value;
				OnPropertyChanged(new PropertyChangedEventArgs("innenentwicklungohneneuordnung_nettobauland"));
			}
		}
		#endregion

		#region innenentwicklungohneneuordnung_verkehrsflaechen (public)
		/// <summary>
		/// This is the traffic-area partner of the property above. The class does not keep the pair
		/// complementary, so setting one never adjusts the other.
		/// </summary>
		public string innenentwicklungohneneuordnung_verkehrsflaechen
		{
			get { return _innenentwicklungohneneuordnung_verkehrsflaechen; }
			set
			{
				_innenentwicklungohneneuordnung_verkehrsflaechen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("innenentwicklungohneneuordnung_verkehrsflaechen"));
			}
		}
		#endregion

		#region innenentwicklungmitneuordnung_nettobauland (public)
		/// <summary>
		/// This starts the pair for development with reorganisation. It is a separate field from
		/// the ohneneuordnung pair, so the two development types can hold different ratios.
		/// </summary>
		public string innenentwicklungmitneuordnung_nettobauland
		{
			get { return _innenentwicklungmitneuordnung_nettobauland; }
			set
			{
				_innenentwicklungmitneuordnung_nettobauland = value;
				OnPropertyChanged(new PropertyChangedEventArgs("innenentwicklungmitneuordnung_nettobauland"));
			}
		}
		#endregion

		#region innenentwicklungmitneuordnung_verkehrsflaechen (public)
		/// <summary>
		/// This is the traffic-area value for development with reorganisation. It is stored
		/// verbatim as text.
		/// </summary>
		public string innenentwicklungmitneuordnung_verkehrsflaechen
		{
			get { return _innenentwicklungmitneuordnung_verkehrsflaechen; }
			set
			{
				_innenentwicklungmitneuordnung_verkehrsflaechen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("innenentwicklungmitneuordnung_verkehrsflaechen"));
			}
		}
		#endregion

		#region siedlungsergaenzung_nettobauland (public)
		/// <summary>
		/// This is the net-building-land value for the siedlungsergaenzung type. Like its siblings
		/// it starts null and is not checked against its traffic-area partner.
		/// </summary>
		public string siedlungsergaenzung_nettobauland
		{
			get { return _siedlungsergaenzung_nettobauland; }
			set
			{
				_siedlungsergaenzung_nettobauland = value;
				OnPropertyChanged(new PropertyChangedEventArgs("siedlungsergaenzung_nettobauland"));
			}
		}
		#endregion

		#region siedlungsergaenzung_verkehrsflaechen (public)
		/// <summary>
		/// This is the traffic-area partner of siedlungsergaenzung_nettobauland. Writing it fires
		/// only its own name, so views bound to the net value stay as they are.
		/// </summary>
		public string siedlungsergaenzung_verkehrsflaechen
		{
			get { return _siedlungsergaenzung_verkehrsflaechen; }
			set
			{
				_siedlungsergaenzung_verkehrsflaechen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("siedlungsergaenzung_verkehrsflaechen"));
			}
		}
		#endregion

		#region neubaugebiet_nettobauland (public)
		/// <summary>
		/// This is the net-building-land value for the neubaugebiet type. It is unrelated to the
		/// neubaugebiet age shares above despite the shared prefix.
		/// </summary>
		public string neubaugebiet_nettobauland
		{
			get { return _neubaugebiet_nettobauland; }
			set
			{
				_neubaugebiet_nettobauland = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_nettobauland"));
			}
		}
		#endregion

		#region neubaugebiet_verkehrsflaechen (public)
		/// <summary>
		/// This is the last of the four land-use pairs. Adding a fifth development type needs a new
		/// field and property for each half of the pair.
		/// </summary>
		public string neubaugebiet_verkehrsflaechen
		{
			get { return _neubaugebiet_verkehrsflaechen; }
			set
			{
				_neubaugebiet_verkehrsflaechen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("neubaugebiet_verkehrsflaechen"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_verfahrenskosten_eigenentwicklung (public)
		/// <summary>
		/// This is the first of twelve municipal cost shares for the eigenentwicklung case. Each
		/// share is plain text, so a value such as "100" is not limited to any range here.
		/// </summary>
		public string kommunalerkostenanteil_verfahrenskosten_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_verfahrenskosten_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_verfahrenskosten_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_verfahrenskosten_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_ingenieursplanung_eigenentwicklung (public)
		/// <summary>
		/// This is the engineering-planning share for the same case. It sits alongside the eleven
		/// other categories with no total enforced across them.
		/// </summary>
		public string kommunalerkostenanteil_ingenieursplanung_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_ingenieursplanung_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_ingenieursplanung_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_ingenieursplanung_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_innereerschliessung_eigenentwicklung (public)
		/// <summary>
		/// This is the inner-development share. Its _beitraegeerhoben and _staedtebaulichervertrag
		/// counterparts are separate fields, so each case can carry its own value.
		/// </summary>
		public string kommunalerkostenanteil_innereerschliessung_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_innereerschliessung_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_innereerschliessung_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_innereerschliessung_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung (public)
		/// <summary>
		/// The outer-development share is kept apart from the inner one, so the two can be set to
		/// different percentages within the same case.
		/// </summary>
		public string kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung (public)
		/// <summary>
		/// This is the public drainage share for the eigenentwicklung case. The setter announces
		/// exactly this long name, which a binding path must match character for character.
		/// </summary>
		public string kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_gruenflaechen_eigenentwicklung (public)
		/// <summary>
		/// This is the green-space share for the eigenentwicklung case. It starts null like every
		/// other share until something assigns it.
		/// </summary>
		public string kommunalerkostenanteil_gruenflaechen_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_gruenflaechen_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_gruenflaechen_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_gruenflaechen_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung (public)
		/// <summary>
		/// This is the playground share. It is independent of the
		/// kinderspielplatzherstellungskosten array further down, which holds costs rather than
		/// shares.
		/// </summary>
		public string kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_sonderbauwerke_eigenentwicklung (public)
		/// <summary>
		/// This is the special-structure share. It is the only category in this set whose
		/// depreciation partner in this class is abschreibungsonderbauwerke.
		/// </summary>
		public string kommunalerkostenanteil_sonderbauwerke_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_sonderbauwerke_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_sonderbauwerke_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_sonderbauwerke_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_wasser_eigenentwicklung (public)
		/// <summary>
		/// This is the water share for the eigenentwicklung case. It is stored as given, including
		/// any percent sign a user types.
		/// </summary>
		public string kommunalerkostenanteil_wasser_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_wasser_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_wasser_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_wasser_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_abwasser_eigenentwicklung (public)
		/// <summary>
		/// This is the wastewater share. One share covers both sewer systems here, even though the
		/// construction costs are split into Mischsystem and Trennsystem arrays.
		/// </summary>
		public string kommunalerkostenanteil_abwasser_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_abwasser_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_abwasser_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_abwasser_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung (public)
		/// <summary>
		/// The one-off ecological compensation share is one of two ecological categories. The
		/// running share follows as a separate field.
		/// </summary>
		public string kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung (public)
		/// <summary>
		/// This is the running ecological compensation share, the last of the eigenentwicklung set.
		/// A new category appended after it must be mirrored in the other two sets.
		/// </summary>
		public string kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung
		{
			get { return _kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung; }
			set
			{
				_kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This starts the _beitraegeerhoben set, which has the same twelve categories in the same
		/// order as the eigenentwicklung set. Values here do not default from that set.
		/// </summary>
		public string kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_verfahrenskosten_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the engineering-planning share in the _beitraegeerhoben set. Setting it leaves
		/// the eigenentwicklung share of the same category unchanged.
		/// </summary>
		public string kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_ingenieursplanung_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the inner-development share when the _beitraegeerhoben case applies. No relation
		/// to the plain eigenentwicklung value is enforced.
		/// </summary>
		public string kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_innereerschliessung_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the outer-development share in this set. It is text, so "50" and "0.5" are both
		/// stored, and a reader must know which form is meant.
		/// </summary>
		public string kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_aeussereerschliessung_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the public drainage share for the _beitraegeerhoben case. The notification
		/// carries the full suffixed name.
		/// </summary>
		public string kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oeffentlicheentwaesserung_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the green-space share in the _beitraegeerhoben set. It is independent of the
		/// green-space share in the staedtebaulichervertrag set further down.
		/// </summary>
		public string kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_gruenflaechen_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the playground share for this case. It starts null and remains so until
		/// explicitly assigned.
		/// </summary>
		public string kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_kinderspielplaetze_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the special-structure share in the _beitraegeerhoben set, stored verbatim.
		/// </summary>
		public string kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_sonderbauwerke_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the water share for the _beitraegeerhoben case. It fires only its own name, so
		/// the other eleven shares' bindings stay idle.
		/// </summary>
		public string kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_wasser_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the wastewater share in this set. Like all shares here it is shared by every
		/// SuggestData instance through its static field.
		/// </summary>
		public string kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_abwasser_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This is the one-off ecological share in the _beitraegeerhoben set, kept apart from the
		/// running share below.
		/// </summary>
		public string kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleicheinmalig_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben (public)
		/// <summary>
		/// This closes the _beitraegeerhoben set with the running ecological share. The set has
		/// exactly twelve members, matching the other two.
		/// </summary>
		public string kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben
		{
			get { return _kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben; }
			set
			{
				_kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleichlaufend_eigenentwicklung_beitraegeerhoben"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag (public)
		/// <summary>
		/// This starts the staedtebaulichervertrag set of twelve shares. It mirrors the other sets
		/// category for category but is stored in its own fields.
		/// </summary>
		public string kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_verfahrenskosten_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the engineering-planning share when a staedtebaulichervertrag applies. It is not
		/// derived from either eigenentwicklung variant.
		/// </summary>
		public string kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_ingenieursplanung_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the inner-development share for this case. An empty string is stored as it is
		/// and is not turned into null or zero.
		/// </summary>
		public string kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_innereerschliessung_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the outer-development share in the staedtebaulichervertrag set. The setter
		/// raises the event unconditionally.
		/// </summary>
		public string kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_aeussereerschliessung_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the public drainage share for this case, held as text until whatever code
		/// consumes it parses it.
		/// </summary>
		public string kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oeffentlicheentwaesserung_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the green-space share for staedtebaulichervertrag, independent of the two
		/// eigenentwicklung green-space shares.
		/// </summary>
		public string kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_gruenflaechen_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the playground share in this set. Reading it before assignment returns null.
		/// </summary>
		public string kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_kinderspielplaetze_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the special-structure share for staedtebaulichervertrag. Its value survives new
		/// instances because the field is static.
		/// </summary>
		public string kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_sonderbauwerke_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_wasser_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the water share for this case. It carries no source or year, unlike the
		/// five-slot cost items.
		/// </summary>
		public string kommunalerkostenanteil_wasser_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_wasser_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_wasser_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_wasser_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_abwasser_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the wastewater share in the staedtebaulichervertrag set, stored without checks.
		/// </summary>
		public string kommunalerkostenanteil_abwasser_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_abwasser_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_abwasser_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_abwasser_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the one-off ecological share for staedtebaulichervertrag. The running share is
		/// the next and last field of the set.
		/// </summary>
		public string kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleicheinmalig_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag (public)
		/// <summary>
		/// This is the final share of the third set. The class holds no fourth case, so every case
		/// needs all twelve of these categories.
		/// </summary>
		public string kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag
		{
			get { return _kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag; }
			set
			{
				_kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kommunalerkostenanteil_oekologischerausgleichlaufend_staedtebaulichervertrag"));
			}
		}
		#endregion

		#region verwaltungskosten_min (public)
		/// <summary>
		/// This reads and writes slot 0 of _verwaltungskosten. Setting it to "10" while _max holds
		/// "5" is accepted, because no order between slots is enforced.
		/// </summary>
		public string verwaltungskosten_min
		{
			// This indexes a fixed array that always has five elements, so the read never throws,
			// and it yields null until the slot is assigned.
			get { return _verwaltungskosten[0]; }
			set
			{
				_verwaltungskosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskosten_min"));
			}
		}
		#endregion

		#region verwaltungskosten_max (public)
		/// <summary>
		/// This is slot 1 of the same array. Min and max share one array object, so replacing one
		/// slot leaves the other four in place.
		/// </summary>
		public string verwaltungskosten_max
		{
			get { return _verwaltungskosten[1]; }
			set
			{
				_verwaltungskosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskosten_max"));
			}
		}
		#endregion

		#region verwaltungskosten_vorschlag (public)
		/// <summary>
		/// This is slot 2. The suggested value is stored independently of min and max, so it is not
		/// clamped into their range; "20" with min "5" and max "10" stays "20".
		/// </summary>
		public string verwaltungskosten_vorschlag
		{
			get { return _verwaltungskosten[2]; }
			set
			{
				_verwaltungskosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskosten_vorschlag"));
			}
		}
		#endregion

		#region verwaltungskosten_quelle (public)
		/// <summary>
		/// This is slot 3, free text naming where the figures come from. It lives in the same
		/// string array as the numbers and is not validated.
		/// </summary>
		public string verwaltungskosten_quelle
		{
			get { return _verwaltungskosten[3]; }
			set
			{
				_verwaltungskosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskosten_quelle"));
			}
		}
		#endregion

		#region verwaltungskosten_jahr (public)
		/// <summary>
		/// This is slot 4. The year is text, not a DateTime or int, so any format the user enters
		/// is kept unchanged.
		/// </summary>
		public string verwaltungskosten_jahr
		{
			get { return _verwaltungskosten[4]; }
			set
			{
				_verwaltungskosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("verwaltungskosten_jahr"));
			}
		}
		#endregion

		#region ingenieursplanungkosten_min (public)
		/// <summary>
		/// This is slot 0 of _ingenieursplanungkosten. It has the same layout as the
		/// administrative-cost item, with index 0 for min and index 1 for max.
		/// </summary>
		public string ingenieursplanungkosten_min
		{
			get { return _ingenieursplanungkosten[0]; }
			set
			{
				_ingenieursplanungkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkosten_min"));
			}
		}
		#endregion

		#region ingenieursplanungkosten_max (public)
		/// <summary>
		/// This is the max slot for engineering-planning costs. Binding updates arrive here one
		/// slot at a time, each with its own notification.
		/// </summary>
		public string ingenieursplanungkosten_max
		{
			get { return _ingenieursplanungkosten[1]; }
			set
			{
				_ingenieursplanungkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkosten_max"));
			}
		}
		#endregion

		#region ingenieursplanungkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested engineering-planning cost in slot 2. No computation links it to
		/// min or max.
		/// </summary>
		public string ingenieursplanungkosten_vorschlag
		{
			get { return _ingenieursplanungkosten[2]; }
			set
			{
				_ingenieursplanungkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkosten_vorschlag"));
			}
		}
		#endregion

		#region ingenieursplanungkosten_quelle (public)
		/// <summary>
		/// This is the source text for engineering-planning costs in slot 3.
		/// </summary>
		public string ingenieursplanungkosten_quelle
		{
			get { return _ingenieursplanungkosten[3]; }
			set
			{
				_ingenieursplanungkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkosten_quelle"));
			}
		}
		#endregion

		#region ingenieursplanungkosten_jahr (public)
		/// <summary>
		/// This is the year slot for engineering-planning costs. It is written into the shared
		/// array, so every instance sees it.
		/// </summary>
		public string ingenieursplanungkosten_jahr
		{
			get { return _ingenieursplanungkosten[4]; }
			set
			{
				_ingenieursplanungkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ingenieursplanungkosten_jahr"));
			}
		}
		#endregion

		#region vermessungskosten_min (public)
		/// <summary>
		/// This is slot 0 of _vermessungskosten. The property name and the event name both end in
		/// _min, which keeps bindings and storage aligned.
		/// </summary>
		public string vermessungskosten_min
		{
			get { return _vermessungskosten[0]; }
			set
			{
				_vermessungskosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("vermessungskosten_min"));
			}
		}
		#endregion

		#region vermessungskosten_max (public)
		/// <summary>
		/// This is the max survey cost. The index is hard-coded as 1, so moving slots means editing
		/// every property of the item.
		/// </summary>
		public string vermessungskosten_max
		{
			get { return _vermessungskosten[1]; }
			set
			{
				_vermessungskosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("vermessungskosten_max"));
			}
		}
		#endregion

		#region vermessungskosten_vorschlag (public)
		/// <summary>
		/// This is the suggested survey cost at index 2, stored as given.
		/// </summary>
		public string vermessungskosten_vorschlag
		{
			get { return _vermessungskosten[2]; }
			set
			{
				_vermessungskosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("vermessungskosten_vorschlag"));
			}
		}
		#endregion

		#region vermessungskosten_quelle (public)
		/// <summary>
		/// This is the survey-cost source at index 3. A null source simply shows as empty in a
		/// binding.
		/// </summary>
		public string vermessungskosten_quelle
		{
			get { return _vermessungskosten[3]; }
			set
			{
				_vermessungskosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("vermessungskosten_quelle"));
			}
		}
		#endregion

		#region vermessungskosten_jahr (public)
		/// <summary>
		/// This is the year slot of survey costs at index 4.
		/// </summary>
		public string vermessungskosten_jahr
		{
			get { return _vermessungskosten[4]; }
			set
			{
				_vermessungskosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("vermessungskosten_jahr"));
			}
		}
		#endregion

		#region bauvonverkehrsanlagenkosten_min (public)
		/// <summary>
		/// This is slot 0 of _bauvonverkehrsanlagenkosten. Like every min here it is text, and a
		/// comparison with max would need parsing first.
		/// </summary>
		public string bauvonverkehrsanlagenkosten_min
		{
			get { return _bauvonverkehrsanlagenkosten[0]; }
			set
			{
				_bauvonverkehrsanlagenkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenkosten_min"));
			}
		}
		#endregion

		#region bauvonverkehrsanlagenkosten_max (public)
		/// <summary>
		/// This is the max construction cost for traffic facilities, at index 1.
		/// </summary>
		public string bauvonverkehrsanlagenkosten_max
		{
			get { return _bauvonverkehrsanlagenkosten[1]; }
			set
			{
				_bauvonverkehrsanlagenkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenkosten_max"));
			}
		}
		#endregion

		#region bauvonverkehrsanlagenkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested construction cost for traffic facilities. It does not change when
		/// min or max change.
		/// </summary>
		public string bauvonverkehrsanlagenkosten_vorschlag
		{
			get { return _bauvonverkehrsanlagenkosten[2]; }
			set
			{
				_bauvonverkehrsanlagenkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenkosten_vorschlag"));
			}
		}
		#endregion

		#region bauvonverkehrsanlagenkosten_quelle (public)
		/// <summary>
		/// This is the source text for traffic-facility construction costs, at index 3.
		/// </summary>
		public string bauvonverkehrsanlagenkosten_quelle
		{
			get { return _bauvonverkehrsanlagenkosten[3]; }
			set
			{
				_bauvonverkehrsanlagenkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenkosten_quelle"));
			}
		}
		#endregion

		#region bauvonverkehrsanlagenkosten_jahr (public)
		/// <summary>
		/// This is the year of the traffic-facility figures, at index 4.
		/// </summary>
		public string bauvonverkehrsanlagenkosten_jahr
		{
			get { return _bauvonverkehrsanlagenkosten[4]; }
			set
			{
				_bauvonverkehrsanlagenkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("bauvonverkehrsanlagenkosten_jahr"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherflaechenkosten_min (public)
		/// <summary>
		/// This is slot 0 of _entwaesserungoeffentlicherflaechenkosten. It is distinct from the
		/// running drainage item for traffic areas further down, which uses another array.
		/// </summary>
		public string entwaesserungoeffentlicherflaechenkosten_min
		{
			get { return _entwaesserungoeffentlicherflaechenkosten[0]; }
			set
			{
				_entwaesserungoeffentlicherflaechenkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherflaechenkosten_min"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherflaechenkosten_max (public)
		/// <summary>
		/// This is the max drainage construction cost, at index 1.
		/// </summary>
		public string entwaesserungoeffentlicherflaechenkosten_max
		{
			get { return _entwaesserungoeffentlicherflaechenkosten[1]; }
			set
			{
				_entwaesserungoeffentlicherflaechenkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherflaechenkosten_max"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherflaechenkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested drainage construction cost, at index 2.
		/// </summary>
		public string entwaesserungoeffentlicherflaechenkosten_vorschlag
		{
			get { return _entwaesserungoeffentlicherflaechenkosten[2]; }
			set
			{
				_entwaesserungoeffentlicherflaechenkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherflaechenkosten_vorschlag"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherflaechenkosten_quelle (public)
		/// <summary>
		/// This is the drainage-cost source, at index 3.
		/// </summary>
		public string entwaesserungoeffentlicherflaechenkosten_quelle
		{
			get { return _entwaesserungoeffentlicherflaechenkosten[3]; }
			set
			{
				_entwaesserungoeffentlicherflaechenkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherflaechenkosten_quelle"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherflaechenkosten_jahr (public)
		/// <summary>
		/// This is the drainage-cost year, at index 4.
		/// </summary>
		public string entwaesserungoeffentlicherflaechenkosten_jahr
		{
			get { return _entwaesserungoeffentlicherflaechenkosten[4]; }
			set
			{
				_entwaesserungoeffentlicherflaechenkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherflaechenkosten_jahr"));
			}
		}
		#endregion

		#region oeffentlichegruenundparkanlagenkosten_min (public)
		/// <summary>
		/// This is slot 0 of _oeffentlichegruenundparkanlagenkosten, the construction-side green
		/// item. Upkeep is held separately in _pflegeoeffentlichergruenflaechenkosten.
		/// </summary>
		public string oeffentlichegruenundparkanlagenkosten_min
		{
			get { return _oeffentlichegruenundparkanlagenkosten[0]; }
			set
			{
				_oeffentlichegruenundparkanlagenkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("oeffentlichegruenundparkanlagenkosten_min"));
			}
		}
		#endregion

		#region oeffentlichegruenundparkanlagenkosten_max (public)
		/// <summary>
		/// This is the max cost for public green and parks, at index 1.
		/// </summary>
		public string oeffentlichegruenundparkanlagenkosten_max
		{
			get { return _oeffentlichegruenundparkanlagenkosten[1]; }
			set
			{
				_oeffentlichegruenundparkanlagenkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("oeffentlichegruenundparkanlagenkosten_max"));
			}
		}
		#endregion

		#region oeffentlichegruenundparkanlagenkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested cost for public green and parks, at index 2.
		/// </summary>
		public string oeffentlichegruenundparkanlagenkosten_vorschlag
		{
			get { return _oeffentlichegruenundparkanlagenkosten[2]; }
			set
			{
				_oeffentlichegruenundparkanlagenkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("oeffentlichegruenundparkanlagenkosten_vorschlag"));
			}
		}
		#endregion

		#region oeffentlichegruenundparkanlagenkosten_quelle (public)
		/// <summary>
		/// This is the source for public green and park costs, at index 3.
		/// </summary>
		public string oeffentlichegruenundparkanlagenkosten_quelle
		{
			get { return _oeffentlichegruenundparkanlagenkosten[3]; }
			set
			{
				_oeffentlichegruenundparkanlagenkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("oeffentlichegruenundparkanlagenkosten_quelle"));
			}
		}
		#endregion

		#region oeffentlichegruenundparkanlagenkosten_jahr (public)
		/// <summary>
		/// This is the year of public green and park costs, at index 4.
		/// </summary>
		public string oeffentlichegruenundparkanlagenkosten_jahr
		{
			get { return _oeffentlichegruenundparkanlagenkosten[4]; }
			set
			{
				_oeffentlichegruenundparkanlagenkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("oeffentlichegruenundparkanlagenkosten_jahr"));
			}
		}
		#endregion

		#region kostenumausbaubestehenderstrassenrelativ_min (public)
		/// <summary>
		/// This is slot 0 of the relativ array. The class stores it like any other min and gives it
		/// no percentage meaning of its own.
		/// </summary>
		public string kostenumausbaubestehenderstrassenrelativ_min
		{
			get { return _kostenumausbaubestehenderstrassenrelativ[0]; }
			set
			{
				_kostenumausbaubestehenderstrassenrelativ[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kostenumausbaubestehenderstrassenrelativ_min"));
			}
		}
		#endregion

		#region kostenumausbaubestehenderstrassenrelativ_max (public)
		/// <summary>
		/// This is the max slot of the relativ item, at index 1.
		/// </summary>
		public string kostenumausbaubestehenderstrassenrelativ_max
		{
			get { return _kostenumausbaubestehenderstrassenrelativ[1]; }
			set
			{
				_kostenumausbaubestehenderstrassenrelativ[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kostenumausbaubestehenderstrassenrelativ_max"));
			}
		}
		#endregion

		#region kostenumausbaubestehenderstrassenrelativ_vorschlag (public)
		/// <summary>
		/// This is the suggested relativ value, at index 2.
		/// </summary>
		public string kostenumausbaubestehenderstrassenrelativ_vorschlag
		{
			get { return _kostenumausbaubestehenderstrassenrelativ[2]; }
			set
			{
				_kostenumausbaubestehenderstrassenrelativ[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kostenumausbaubestehenderstrassenrelativ_vorschlag"));
			}
		}
		#endregion

		#region kostenumausbaubestehenderstrassenrelativ_quelle (public)
		/// <summary>
		/// This is the source slot of the relativ item, at index 3.
		/// </summary>
		public string kostenumausbaubestehenderstrassenrelativ_quelle
		{
			get { return _kostenumausbaubestehenderstrassenrelativ[3]; }
			set
			{
				_kostenumausbaubestehenderstrassenrelativ[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kostenumausbaubestehenderstrassenrelativ_quelle"));
			}
		}
		#endregion

		#region kostenumausbaubestehenderstrassenrelativ_jahr (public)
		/// <summary>
		/// This is the year slot of the relativ item, at index 4.
		/// </summary>
		public string kostenumausbaubestehenderstrassenrelativ_jahr
		{
			get { return _kostenumausbaubestehenderstrassenrelativ[4]; }
			set
			{
				_kostenumausbaubestehenderstrassenrelativ[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kostenumausbaubestehenderstrassenrelativ_jahr"));
			}
		}
		#endregion

		#region kinderspielplatzherstellungskosten_min (public)
		/// <summary>
		/// This is slot 0 of the playground construction costs. The municipal share for playgrounds
		/// is held in the separate kommunalerkostenanteil fields.
		/// </summary>
		public string kinderspielplatzherstellungskosten_min
		{
			get { return _kinderspielplatzherstellungskosten[0]; }
			set
			{
				_kinderspielplatzherstellungskosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplatzherstellungskosten_min"));
			}
		}
		#endregion

		#region kinderspielplatzherstellungskosten_max (public)
		/// <summary>
		/// This is the max playground construction cost, at index 1.
		/// </summary>
		public string kinderspielplatzherstellungskosten_max
		{
			get { return _kinderspielplatzherstellungskosten[1]; }
			set
			{
				_kinderspielplatzherstellungskosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplatzherstellungskosten_max"));
			}
		}
		#endregion

		#region kinderspielplatzherstellungskosten_vorschlag (public)
		/// <summary>
		/// This is the suggested playground construction cost, at index 2.
		/// </summary>
		public string kinderspielplatzherstellungskosten_vorschlag
		{
			get { return _kinderspielplatzherstellungskosten[2]; }
			set
			{
				_kinderspielplatzherstellungskosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplatzherstellungskosten_vorschlag"));
			}
		}
		#endregion

		#region kinderspielplatzherstellungskosten_quelle (public)
		/// <summary>
		/// This is the source for playground costs, at index 3.
		/// </summary>
		public string kinderspielplatzherstellungskosten_quelle
		{
			get { return _kinderspielplatzherstellungskosten[3]; }
			set
			{
				_kinderspielplatzherstellungskosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplatzherstellungskosten_quelle"));
			}
		}
		#endregion

		#region kinderspielplatzherstellungskosten_jahr (public)
		/// <summary>
		/// This is the year for playground costs, at index 4.
		/// </summary>
		public string kinderspielplatzherstellungskosten_jahr
		{
			get { return _kinderspielplatzherstellungskosten[4]; }
			set
			{
				_kinderspielplatzherstellungskosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderspielplatzherstellungskosten_jahr"));
			}
		}
		#endregion

		#region wasserherstellungskosten_min (public)
		/// <summary>
		/// This is slot 0 of _wasserherstellungskosten. It is one array, unlike wastewater, which
		/// is split by sewer system.
		/// </summary>
		public string wasserherstellungskosten_min
		{
			get { return _wasserherstellungskosten[0]; }
			set
			{
				_wasserherstellungskosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("wasserherstellungskosten_min"));
			}
		}
		#endregion

		#region wasserherstellungskosten_max (public)
		/// <summary>
		/// This is the max water construction cost, at index 1.
		/// </summary>
		public string wasserherstellungskosten_max
		{
			get { return _wasserherstellungskosten[1]; }
			set
			{
				_wasserherstellungskosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("wasserherstellungskosten_max"));
			}
		}
		#endregion

		#region wasserherstellungskosten_vorschlag (public)
		/// <summary>
		/// This is the suggested water construction cost, at index 2.
		/// </summary>
		public string wasserherstellungskosten_vorschlag
		{
			get { return _wasserherstellungskosten[2]; }
			set
			{
				_wasserherstellungskosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("wasserherstellungskosten_vorschlag"));
			}
		}
		#endregion

		#region wasserherstellungskosten_quelle (public)
		/// <summary>
		/// This is the source of the water cost figures, at index 3.
		/// </summary>
		public string wasserherstellungskosten_quelle
		{
			get { return _wasserherstellungskosten[3]; }
			set
			{
				_wasserherstellungskosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("wasserherstellungskosten_quelle"));
			}
		}
		#endregion

		#region wasserherstellungskosten_jahr (public)
		/// <summary>
		/// This is the year of the water cost figures, at index 4.
		/// </summary>
		public string wasserherstellungskosten_jahr
		{
			get { return _wasserherstellungskosten[4]; }
			set
			{
				_wasserherstellungskosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("wasserherstellungskosten_jahr"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_mischsystem_min (public)
		/// <summary>
		/// This is slot 0 of the Mischsystem wastewater array. Choosing between Mischsystem and
		/// Trennsystem is left to consuming code, since both are always held.
		/// </summary>
		public string abwasserherstellungskosten_mischsystem_min
		{
			get { return _abwasserherstellungskosten_mischsystem[0]; }
			set
			{
				_abwasserherstellungskosten_mischsystem[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_mischsystem_min"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_mischsystem_max (public)
		/// <summary>
		/// This is the max Mischsystem wastewater cost, at index 1.
		/// </summary>
		public string abwasserherstellungskosten_mischsystem_max
		{
			get { return _abwasserherstellungskosten_mischsystem[1]; }
			set
			{
				_abwasserherstellungskosten_mischsystem[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_mischsystem_max"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_mischsystem_vorschlag (public)
		/// <summary>
		/// This is the suggested Mischsystem wastewater cost, at index 2.
		/// </summary>
		public string abwasserherstellungskosten_mischsystem_vorschlag
		{
			get { return _abwasserherstellungskosten_mischsystem[2]; }
			set
			{
				_abwasserherstellungskosten_mischsystem[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_mischsystem_vorschlag"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_mischsystem_quelle (public)
		/// <summary>
		/// This is the source for Mischsystem figures, at index 3.
		/// </summary>
		public string abwasserherstellungskosten_mischsystem_quelle
		{
			get { return _abwasserherstellungskosten_mischsystem[3]; }
			set
			{
				_abwasserherstellungskosten_mischsystem[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_mischsystem_quelle"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_mischsystem_jahr (public)
		/// <summary>
		/// This is the year for Mischsystem figures, at index 4.
		/// </summary>
		public string abwasserherstellungskosten_mischsystem_jahr
		{
			get { return _abwasserherstellungskosten_mischsystem[4]; }
			set
			{
				_abwasserherstellungskosten_mischsystem[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_mischsystem_jahr"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_trennsystem_min (public)
		/// <summary>
		/// This is slot 0 of the Trennsystem wastewater array. Assigning it does not touch the
		/// Mischsystem slots, which sit in a different array.
		/// </summary>
		public string abwasserherstellungskosten_trennsystem_min
		{
			get { return _abwasserherstellungskosten_trennsystem[0]; }
			set
			{
				_abwasserherstellungskosten_trennsystem[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_trennsystem_min"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_trennsystem_max (public)
		/// <summary>
		/// This is the max Trennsystem wastewater cost, at index 1.
		/// </summary>
		public string abwasserherstellungskosten_trennsystem_max
		{
			get { return _abwasserherstellungskosten_trennsystem[1]; }
			set
			{
				_abwasserherstellungskosten_trennsystem[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_trennsystem_max"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_trennsystem_vorschlag (public)
		/// <summary>
		/// This is the suggested Trennsystem wastewater cost, at index 2.
		/// </summary>
		public string abwasserherstellungskosten_trennsystem_vorschlag
		{
			get { return _abwasserherstellungskosten_trennsystem[2]; }
			set
			{
				_abwasserherstellungskosten_trennsystem[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_trennsystem_vorschlag"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_trennsystem_quelle (public)
		/// <summary>
		/// This is the source for Trennsystem figures, at index 3.
		/// </summary>
		public string abwasserherstellungskosten_trennsystem_quelle
		{
			get { return _abwasserherstellungskosten_trennsystem[3]; }
			set
			{
				_abwasserherstellungskosten_trennsystem[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_trennsystem_quelle"));
			}
		}
		#endregion

		#region abwasserherstellungskosten_trennsystem_jahr (public)
		/// <summary>
		/// This is the year for Trennsystem figures, at index 4.
		/// </summary>
		public string abwasserherstellungskosten_trennsystem_jahr
		{
			get { return _abwasserherstellungskosten_trennsystem[4]; }
			set
			{
				_abwasserherstellungskosten_trennsystem[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abwasserherstellungskosten_trennsystem_jahr"));
			}
		}
		#endregion

		#region ausgleichsmassnahmeneinmaligekosten_min (public)
		/// <summary>
		/// This is slot 0 of the one-off compensation costs. The running counterpart uses
		/// _ausgleichsmassnahmenlaufendekosten, so the two ranges never overwrite each other.
		/// </summary>
		public string ausgleichsmassnahmeneinmaligekosten_min
		{
			get { return _ausgleichsmassnahmeneinmaligekosten[0]; }
			set
			{
				_ausgleichsmassnahmeneinmaligekosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmeneinmaligekosten_min"));
			}
		}
		#endregion

		#region ausgleichsmassnahmeneinmaligekosten_max (public)
		/// <summary>
		/// This is the max one-off compensation cost, at index 1.
		/// </summary>
		public string ausgleichsmassnahmeneinmaligekosten_max
		{
			get { return _ausgleichsmassnahmeneinmaligekosten[1]; }
			set
			{
				_ausgleichsmassnahmeneinmaligekosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmeneinmaligekosten_max"));
			}
		}
		#endregion

		#region ausgleichsmassnahmeneinmaligekosten_vorschlag (public)
		/// <summary>
		/// This is the suggested one-off compensation cost, at index 2.
		/// </summary>
		public string ausgleichsmassnahmeneinmaligekosten_vorschlag
		{
			get { return _ausgleichsmassnahmeneinmaligekosten[2]; }
			set
			{
				_ausgleichsmassnahmeneinmaligekosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmeneinmaligekosten_vorschlag"));
			}
		}
		#endregion

		#region ausgleichsmassnahmeneinmaligekosten_quelle (public)
		/// <summary>
		/// This is the source of one-off compensation figures, at index 3.
		/// </summary>
		public string ausgleichsmassnahmeneinmaligekosten_quelle
		{
			get { return _ausgleichsmassnahmeneinmaligekosten[3]; }
			set
			{
				_ausgleichsmassnahmeneinmaligekosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmeneinmaligekosten_quelle"));
			}
		}
		#endregion

		#region ausgleichsmassnahmeneinmaligekosten_jahr (public)
		/// <summary>
		/// This is the year of one-off compensation figures, at index 4.
		/// </summary>
		public string ausgleichsmassnahmeneinmaligekosten_jahr
		{
			get { return _ausgleichsmassnahmeneinmaligekosten[4]; }
			set
			{
				_ausgleichsmassnahmeneinmaligekosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmeneinmaligekosten_jahr"));
			}
		}
		#endregion

		#region ausgleichsmassnahmenlaufendekosten_min (public)
		/// <summary>
		/// This is slot 0 of the running compensation costs. It is held in the same text form as
		/// the one-off figures, so the two are not distinguished by type.
		/// </summary>
		public string ausgleichsmassnahmenlaufendekosten_min
		{
			get { return _ausgleichsmassnahmenlaufendekosten[0]; }
			set
			{
				_ausgleichsmassnahmenlaufendekosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmenlaufendekosten_min"));
			}
		}
		#endregion

		#region ausgleichsmassnahmenlaufendekosten_max (public)
		/// <summary>
		/// This is the max running compensation cost, at index 1.
		/// </summary>
		public string ausgleichsmassnahmenlaufendekosten_max
		{
			get { return _ausgleichsmassnahmenlaufendekosten[1]; }
			set
			{
				_ausgleichsmassnahmenlaufendekosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmenlaufendekosten_max"));
			}
		}
		#endregion

		#region ausgleichsmassnahmenlaufendekosten_vorschlag (public)
		/// <summary>
		/// This is the suggested running compensation cost, at index 2.
		/// </summary>
		public string ausgleichsmassnahmenlaufendekosten_vorschlag
		{
			get { return _ausgleichsmassnahmenlaufendekosten[2]; }
			set
			{
				_ausgleichsmassnahmenlaufendekosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmenlaufendekosten_vorschlag"));
			}
		}
		#endregion

		#region ausgleichsmassnahmenlaufendekosten_quelle (public)
		/// <summary>
		/// This is the source of running compensation figures, at index 3.
		/// </summary>
		public string ausgleichsmassnahmenlaufendekosten_quelle
		{
			get { return _ausgleichsmassnahmenlaufendekosten[3]; }
			set
			{
				_ausgleichsmassnahmenlaufendekosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmenlaufendekosten_quelle"));
			}
		}
		#endregion

		#region ausgleichsmassnahmenlaufendekosten_jahr (public)
		/// <summary>
		/// This is the year of running compensation figures, at index 4.
		/// </summary>
		public string ausgleichsmassnahmenlaufendekosten_jahr
		{
			get { return _ausgleichsmassnahmenlaufendekosten[4]; }
			set
			{
				_ausgleichsmassnahmenlaufendekosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ausgleichsmassnahmenlaufendekosten_jahr"));
			}
		}
		#endregion

		#region unterhaltderverkehrsflaechenkosten_min (public)
		/// <summary>
		/// This is slot 0 of the traffic-area upkeep costs, the first running-cost item after the
		/// construction items.
		/// </summary>
		public string unterhaltderverkehrsflaechenkosten_min
		{
			get { return _unterhaltderverkehrsflaechenkosten[0]; }
			set
			{
				_unterhaltderverkehrsflaechenkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("unterhaltderverkehrsflaechenkosten_min"));
			}
		}
		#endregion

		#region unterhaltderverkehrsflaechenkosten_max (public)
		/// <summary>
		/// This is the max traffic-area upkeep cost, at index 1.
		/// </summary>
		public string unterhaltderverkehrsflaechenkosten_max
		{
			get { return _unterhaltderverkehrsflaechenkosten[1]; }
			set
			{
				_unterhaltderverkehrsflaechenkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("unterhaltderverkehrsflaechenkosten_max"));
			}
		}
		#endregion

		#region unterhaltderverkehrsflaechenkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested traffic-area upkeep cost, at index 2.
		/// </summary>
		public string unterhaltderverkehrsflaechenkosten_vorschlag
		{
			get { return _unterhaltderverkehrsflaechenkosten[2]; }
			set
			{
				_unterhaltderverkehrsflaechenkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("unterhaltderverkehrsflaechenkosten_vorschlag"));
			}
		}
		#endregion

		#region unterhaltderverkehrsflaechenkosten_quelle (public)
		/// <summary>
		/// This is the source of the upkeep figures, at index 3.
		/// </summary>
		public string unterhaltderverkehrsflaechenkosten_quelle
		{
			get { return _unterhaltderverkehrsflaechenkosten[3]; }
			set
			{
				_unterhaltderverkehrsflaechenkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("unterhaltderverkehrsflaechenkosten_quelle"));
			}
		}
		#endregion

		#region unterhaltderverkehrsflaechenkosten_jahr (public)
		/// <summary>
		/// This is the year of the upkeep figures, at index 4.
		/// </summary>
		public string unterhaltderverkehrsflaechenkosten_jahr
		{
			get { return _unterhaltderverkehrsflaechenkosten[4]; }
			set
			{
				_unterhaltderverkehrsflaechenkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("unterhaltderverkehrsflaechenkosten_jahr"));
			}
		}
		#endregion

		#region betriebbeleuchtungkosten_min (public)
		/// <summary>
		/// This is slot 0 of the lighting operation costs. The separate abschreibungbeleuchtung
		/// string holds a depreciation value, not part of this range.
		/// </summary>
		public string betriebbeleuchtungkosten_min
		{
			get { return _betriebbeleuchtungkosten[0]; }
			set
			{
				_betriebbeleuchtungkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("betriebbeleuchtungkosten_min"));
			}
		}
		#endregion

		#region betriebbeleuchtungkosten_max (public)
		/// <summary>
		/// This is the max lighting operation cost, at index 1.
		/// </summary>
		public string betriebbeleuchtungkosten_max
		{
			get { return _betriebbeleuchtungkosten[1]; }
			set
			{
				_betriebbeleuchtungkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("betriebbeleuchtungkosten_max"));
			}
		}
		#endregion

		#region betriebbeleuchtungkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested lighting operation cost, at index 2.
		/// </summary>
		public string betriebbeleuchtungkosten_vorschlag
		{
			get { return _betriebbeleuchtungkosten[2]; }
			set
			{
				_betriebbeleuchtungkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("betriebbeleuchtungkosten_vorschlag"));
			}
		}
		#endregion

		#region betriebbeleuchtungkosten_quelle (public)
		/// <summary>
		/// This is the source of lighting figures, at index 3.
		/// </summary>
		public string betriebbeleuchtungkosten_quelle
		{
			get { return _betriebbeleuchtungkosten[3]; }
			set
			{
				_betriebbeleuchtungkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("betriebbeleuchtungkosten_quelle"));
			}
		}
		#endregion

		#region betriebbeleuchtungkosten_jahr (public)
		/// <summary>
		/// This is the year of lighting figures, at index 4.
		/// </summary>
		public string betriebbeleuchtungkosten_jahr
		{
			get { return _betriebbeleuchtungkosten[4]; }
			set
			{
				_betriebbeleuchtungkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("betriebbeleuchtungkosten_jahr"));
			}
		}
		#endregion

		#region reinigungwinterdienstkosten_min (public)
		/// <summary>
		/// This is slot 0 of the cleaning and winter service costs. It is stored like every other
		/// min, and a null value shows as an empty field.
		/// </summary>
		public string reinigungwinterdienstkosten_min
		{
			get { return _reinigungwinterdienstkosten[0]; }
			set
			{
				_reinigungwinterdienstkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("reinigungwinterdienstkosten_min"));
			}
		}
		#endregion

		#region reinigungwinterdienstkosten_max (public)
		/// <summary>
		/// This is the max cleaning and winter service cost, at index 1.
		/// </summary>
		public string reinigungwinterdienstkosten_max
		{
			get { return _reinigungwinterdienstkosten[1]; }
			set
			{
				_reinigungwinterdienstkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("reinigungwinterdienstkosten_max"));
			}
		}
		#endregion

		#region reinigungwinterdienstkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested cleaning and winter service cost, at index 2.
		/// </summary>
		public string reinigungwinterdienstkosten_vorschlag
		{
			get { return _reinigungwinterdienstkosten[2]; }
			set
			{
				_reinigungwinterdienstkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("reinigungwinterdienstkosten_vorschlag"));
			}
		}
		#endregion

		#region reinigungwinterdienstkosten_quelle (public)
		/// <summary>
		/// This is the source of cleaning and winter service figures, at index 3.
		/// </summary>
		public string reinigungwinterdienstkosten_quelle
		{
			get { return _reinigungwinterdienstkosten[3]; }
			set
			{
				_reinigungwinterdienstkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("reinigungwinterdienstkosten_quelle"));
			}
		}
		#endregion

		#region reinigungwinterdienstkosten_jahr (public)
		/// <summary>
		/// This is the year of cleaning and winter service figures, at index 4.
		/// </summary>
		public string reinigungwinterdienstkosten_jahr
		{
			get { return _reinigungwinterdienstkosten[4]; }
			set
			{
				_reinigungwinterdienstkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("reinigungwinterdienstkosten_jahr"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherverkehrsflaechenkosten_min (public)
		/// <summary>
		/// This is slot 0 of the running drainage costs for public traffic areas. It is a different
		/// array from the construction-side drainage item above.
		/// </summary>
		public string entwaesserungoeffentlicherverkehrsflaechenkosten_min
		{
			get { return _entwaesserungoeffentlicherverkehrsflaechenkosten[0]; }
			set
			{
				_entwaesserungoeffentlicherverkehrsflaechenkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherverkehrsflaechenkosten_min"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherverkehrsflaechenkosten_max (public)
		/// <summary>
		/// This is the max running drainage cost, at index 1.
		/// </summary>
		public string entwaesserungoeffentlicherverkehrsflaechenkosten_max
		{
			get { return _entwaesserungoeffentlicherverkehrsflaechenkosten[1]; }
			set
			{
				_entwaesserungoeffentlicherverkehrsflaechenkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherverkehrsflaechenkosten_max"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherverkehrsflaechenkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested running drainage cost, at index 2.
		/// </summary>
		public string entwaesserungoeffentlicherverkehrsflaechenkosten_vorschlag
		{
			get { return _entwaesserungoeffentlicherverkehrsflaechenkosten[2]; }
			set
			{
				_entwaesserungoeffentlicherverkehrsflaechenkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherverkehrsflaechenkosten_vorschlag"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherverkehrsflaechenkosten_quelle (public)
		/// <summary>
		/// This is the source of running drainage figures, at index 3.
		/// </summary>
		public string entwaesserungoeffentlicherverkehrsflaechenkosten_quelle
		{
			get { return _entwaesserungoeffentlicherverkehrsflaechenkosten[3]; }
			set
			{
				_entwaesserungoeffentlicherverkehrsflaechenkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherverkehrsflaechenkosten_quelle"));
			}
		}
		#endregion

		#region entwaesserungoeffentlicherverkehrsflaechenkosten_jahr (public)
		/// <summary>
		/// This is the year of running drainage figures, at index 4.
		/// </summary>
		public string entwaesserungoeffentlicherverkehrsflaechenkosten_jahr
		{
			get { return _entwaesserungoeffentlicherverkehrsflaechenkosten[4]; }
			set
			{
				_entwaesserungoeffentlicherverkehrsflaechenkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("entwaesserungoeffentlicherverkehrsflaechenkosten_jahr"));
			}
		}
		#endregion

		#region pflegeoeffentlichergruenflaechenkosten_min (public)
		/// <summary>
		/// This is slot 0 of the public green upkeep costs, the last five-slot cost item before the
		/// depreciation values.
		/// </summary>
		public string pflegeoeffentlichergruenflaechenkosten_min
		{
			get { return _pflegeoeffentlichergruenflaechenkosten[0]; }
			set
			{
				_pflegeoeffentlichergruenflaechenkosten[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pflegeoeffentlichergruenflaechenkosten_min"));
			}
		}
		#endregion

		#region pflegeoeffentlichergruenflaechenkosten_max (public)
		/// <summary>
		/// This is the max green upkeep cost, at index 1.
		/// </summary>
		public string pflegeoeffentlichergruenflaechenkosten_max
		{
			get { return _pflegeoeffentlichergruenflaechenkosten[1]; }
			set
			{
				_pflegeoeffentlichergruenflaechenkosten[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pflegeoeffentlichergruenflaechenkosten_max"));
			}
		}
		#endregion

		#region pflegeoeffentlichergruenflaechenkosten_vorschlag (public)
		/// <summary>
		/// This is the suggested green upkeep cost, at index 2.
		/// </summary>
		public string pflegeoeffentlichergruenflaechenkosten_vorschlag
		{
			get { return _pflegeoeffentlichergruenflaechenkosten[2]; }
			set
			{
				_pflegeoeffentlichergruenflaechenkosten[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pflegeoeffentlichergruenflaechenkosten_vorschlag"));
			}
		}
		#endregion

		#region pflegeoeffentlichergruenflaechenkosten_quelle (public)
		/// <summary>
		/// This is the source of green upkeep figures, at index 3.
		/// </summary>
		public string pflegeoeffentlichergruenflaechenkosten_quelle
		{
			get { return _pflegeoeffentlichergruenflaechenkosten[3]; }
			set
			{
				_pflegeoeffentlichergruenflaechenkosten[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pflegeoeffentlichergruenflaechenkosten_quelle"));
			}
		}
		#endregion

		#region pflegeoeffentlichergruenflaechenkosten_jahr (public)
		/// <summary>
		/// This is the year of green upkeep figures, at index 4, the last slot of the last general
		/// cost array.
		/// </summary>
		public string pflegeoeffentlichergruenflaechenkosten_jahr
		{
			get { return _pflegeoeffentlichergruenflaechenkosten[4]; }
			set
			{
				_pflegeoeffentlichergruenflaechenkosten[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pflegeoeffentlichergruenflaechenkosten_jahr"));
			}
		}
		#endregion

		#region abschreibungstrassen (public)
		/// <summary>
		/// This is a single depreciation value for streets, not a five-slot range. The class
		/// neither converts it into a yearly share nor checks that it is positive; a value of "0"
		/// is kept as it stands.
		/// </summary>
		public string abschreibungstrassen
		{
			get { return _abschreibungstrassen; }
			set
			{
				_abschreibungstrassen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungstrassen"));
			}
		}
		#endregion

		#region abschreibungbeleuchtung (public)
		/// <summary>
		/// This is the depreciation value for lighting. It is stored as text and is independent of
		/// the lighting operation cost range.
		/// </summary>
		public string abschreibungbeleuchtung
		{
			get { return _abschreibungbeleuchtung; }
			set
			{
				_abschreibungbeleuchtung = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungbeleuchtung"));
			}
		}
		#endregion

		#region abschreibungentwaesserungsanlagen (public)
		/// <summary>
		/// This is the depreciation value for drainage facilities, stored verbatim.
		/// </summary>
		public string abschreibungentwaesserungsanlagen
		{
			get { return _abschreibungentwaesserungsanlagen; }
			set
			{
				_abschreibungentwaesserungsanlagen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungentwaesserungsanlagen"));
			}
		}
		#endregion

		#region abschreibungsonstigeerschliessungsanlagen (public)
		/// <summary>
		/// This is the depreciation value for other development facilities. It is a single shared
		/// static string like the others in this group.
		/// </summary>
		public string abschreibungsonstigeerschliessungsanlagen
		{
			get { return _abschreibungsonstigeerschliessungsanlagen; }
			set
			{
				_abschreibungsonstigeerschliessungsanlagen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungsonstigeerschliessungsanlagen"));
			}
		}
		#endregion

		#region abschreibunggruenanlagen (public)
		/// <summary>
		/// This is the depreciation value for green areas. Setting it fires only its own name.
		/// </summary>
		public string abschreibunggruenanlagen
		{
			get { return _abschreibunggruenanlagen; }
			set
			{
				_abschreibunggruenanlagen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibunggruenanlagen"));
			}
		}
		#endregion

		#region abschreibungkinderspielplatz (public)
		/// <summary>
		/// This is the depreciation value for playgrounds, unrelated in storage to the playground
		/// cost array.
		/// </summary>
		public string abschreibungkinderspielplatz
		{
			get { return _abschreibungkinderspielplatz; }
			set
			{
				_abschreibungkinderspielplatz = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungkinderspielplatz"));
			}
		}
		#endregion

		#region abschreibungwasserleitungen (public)
		/// <summary>
		/// This is the depreciation value for water pipes, held as text.
		/// </summary>
		public string abschreibungwasserleitungen
		{
			get { return _abschreibungwasserleitungen; }
			set
			{
				_abschreibungwasserleitungen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungwasserleitungen"));
			}
		}
		#endregion

		#region abschreibungabwasserkanal (public)
		/// <summary>
		/// This is the depreciation value for the sewer. One value serves both sewer systems,
		/// although their construction costs are split.
		/// </summary>
		public string abschreibungabwasserkanal
		{
			get { return _abschreibungabwasserkanal; }
			set
			{
				_abschreibungabwasserkanal = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungabwasserkanal"));
			}
		}
		#endregion

		#region abschreibungsonderbauwerke (public)
		/// <summary>
		/// This is the depreciation value for special structures, the counterpart of the
		/// sonderbauwerke cost shares.
		/// </summary>
		public string abschreibungsonderbauwerke
		{
			get { return _abschreibungsonderbauwerke; }
			set
			{
				_abschreibungsonderbauwerke = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungsonderbauwerke"));
			}
		}
		#endregion

		#region abschreibunggebaeudeteilmassiv (public)
		/// <summary>
		/// This is the depreciation value for solid building parts. It starts null until assigned.
		/// </summary>
		public string abschreibunggebaeudeteilmassiv
		{
			get { return _abschreibunggebaeudeteilmassiv; }
			set
			{
				_abschreibunggebaeudeteilmassiv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibunggebaeudeteilmassiv"));
			}
		}
		#endregion

		#region abschreibungoekologischerausgleich (public)
		/// <summary>
		/// This is the depreciation value for ecological compensation, the last of the eleven
		/// depreciation strings.
		/// </summary>
		public string abschreibungoekologischerausgleich
		{
			get { return _abschreibungoekologischerausgleich; }
			set
			{
				_abschreibungoekologischerausgleich = value;
				OnPropertyChanged(new PropertyChangedEventArgs("abschreibungoekologischerausgleich"));
			}
		}
		#endregion

		#region kinderkrippe_herstellung_min (public)
		/// <summary>
		/// This is slot 0 of the crèche construction costs. Construction and operation are kept in
		/// separate arrays, each with its own source and year.
		/// </summary>
		public string kinderkrippe_herstellung_min
		{
			get { return _kinderkrippe_herstellung[0]; }
			set
			{
				_kinderkrippe_herstellung[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_herstellung_min"));
			}
		}
		#endregion

		#region kinderkrippe_herstellung_max (public)
		/// <summary>
		/// This is the max crèche construction cost, at index 1.
		/// </summary>
		public string kinderkrippe_herstellung_max
		{
			get { return _kinderkrippe_herstellung[1]; }
			set
			{
				_kinderkrippe_herstellung[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_herstellung_max"));
			}
		}
		#endregion

		#region kinderkrippe_herstellung_vorschlag (public)
		/// <summary>
		/// This is the suggested crèche construction cost, at index 2.
		/// </summary>
		public string kinderkrippe_herstellung_vorschlag
		{
			get { return _kinderkrippe_herstellung[2]; }
			set
			{
				_kinderkrippe_herstellung[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_herstellung_vorschlag"));
			}
		}
		#endregion

		#region kinderkrippe_herstellung_quelle (public)
		/// <summary>
		/// This is the source of crèche construction figures, at index 3.
		/// </summary>
		public string kinderkrippe_herstellung_quelle
		{
			get { return _kinderkrippe_herstellung[3]; }
			set
			{
				_kinderkrippe_herstellung[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_herstellung_quelle"));
			}
		}
		#endregion

		#region kinderkrippe_herstellung_jahr (public)
		/// <summary>
		/// This is the year of crèche construction figures, at index 4.
		/// </summary>
		public string kinderkrippe_herstellung_jahr
		{
			get { return _kinderkrippe_herstellung[4]; }
			set
			{
				_kinderkrippe_herstellung[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_herstellung_jahr"));
			}
		}
		#endregion

		#region kinderkrippe_betrieb_min (public)
		/// <summary>
		/// This is slot 0 of the crèche operating costs. Changing it leaves the construction range
		/// untouched.
		/// </summary>
		public string kinderkrippe_betrieb_min
		{
			get { return _kinderkrippe_betrieb[0]; }
			set
			{
				_kinderkrippe_betrieb[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_betrieb_min"));
			}
		}
		#endregion

		#region kinderkrippe_betrieb_max (public)
		/// <summary>
		/// This is the max crèche operating cost, at index 1.
		/// </summary>
		public string kinderkrippe_betrieb_max
		{
			get { return _kinderkrippe_betrieb[1]; }
			set
			{
				_kinderkrippe_betrieb[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_betrieb_max"));
			}
		}
		#endregion

		#region kinderkrippe_betrieb_vorschlag (public)
		/// <summary>
		/// This is the suggested crèche operating cost, at index 2.
		/// </summary>
		public string kinderkrippe_betrieb_vorschlag
		{
			get { return _kinderkrippe_betrieb[2]; }
			set
			{
				_kinderkrippe_betrieb[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_betrieb_vorschlag"));
			}
		}
		#endregion

		#region kinderkrippe_betrieb_quelle (public)
		/// <summary>
		/// This is the source of crèche operating figures, at index 3.
		/// </summary>
		public string kinderkrippe_betrieb_quelle
		{
			get { return _kinderkrippe_betrieb[3]; }
			set
			{
				_kinderkrippe_betrieb[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_betrieb_quelle"));
			}
		}
		#endregion

		#region kinderkrippe_betrieb_jahr (public)
		/// <summary>
		/// This is the year of crèche operating figures, at index 4.
		/// </summary>
		public string kinderkrippe_betrieb_jahr
		{
			get { return _kinderkrippe_betrieb[4]; }
			set
			{
				_kinderkrippe_betrieb[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_betrieb_jahr"));
			}
		}
		#endregion

		#region kinderkrippe_gruppengroesse (public)
		/// <summary>
		/// This is a single crèche group size with no range, source or year. It is text, so "12"
		/// must be parsed before any division by it.
		/// </summary>
		public string kinderkrippe_gruppengroesse
		{
			get { return _kinderkrippe_gruppengroesse; }
			set
			{
				_kinderkrippe_gruppengroesse = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kinderkrippe_gruppengroesse"));
			}
		}
		#endregion

		#region kiga_herstellung_min (public)
		/// <summary>
		/// This is slot 0 of the kindergarten construction costs, laid out like the crèche arrays.
		/// </summary>
		public string kiga_herstellung_min
		{
			get { return _kiga_herstellung[0]; }
			set
			{
				_kiga_herstellung[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_herstellung_min"));
			}
		}
		#endregion

		#region kiga_herstellung_max (public)
		/// <summary>
		/// This is the max kindergarten construction cost, at index 1.
		/// </summary>
		public string kiga_herstellung_max
		{
			get { return _kiga_herstellung[1]; }
			set
			{
				_kiga_herstellung[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_herstellung_max"));
			}
		}
		#endregion

		#region kiga_herstellung_vorschlag (public)
		/// <summary>
		/// This is the suggested kindergarten construction cost, at index 2.
		/// </summary>
		public string kiga_herstellung_vorschlag
		{
			get { return _kiga_herstellung[2]; }
			set
			{
				_kiga_herstellung[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_herstellung_vorschlag"));
			}
		}
		#endregion

		#region kiga_herstellung_quelle (public)
		/// <summary>
		/// This is the source of kindergarten construction figures, at index 3.
		/// </summary>
		public string kiga_herstellung_quelle
		{
			get { return _kiga_herstellung[3]; }
			set
			{
				_kiga_herstellung[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_herstellung_quelle"));
			}
		}
		#endregion

		#region kiga_herstellung_jahr (public)
		/// <summary>
		/// This is the year of kindergarten construction figures, at index 4.
		/// </summary>
		public string kiga_herstellung_jahr
		{
			get { return _kiga_herstellung[4]; }
			set
			{
				_kiga_herstellung[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_herstellung_jahr"));
			}
		}
		#endregion

		#region kiga_betrieb_min (public)
		/// <summary>
		/// This is slot 0 of the kindergarten operating costs, held apart from the construction
		/// array.
		/// </summary>
		public string kiga_betrieb_min
		{
			get { return _kiga_betrieb[0]; }
			set
			{
				_kiga_betrieb[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_betrieb_min"));
			}
		}
		#endregion

		#region kiga_betrieb_max (public)
		/// <summary>
		/// This is the max kindergarten operating cost, at index 1.
		/// </summary>
		public string kiga_betrieb_max
		{
			get { return _kiga_betrieb[1]; }
			set
			{
				_kiga_betrieb[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_betrieb_max"));
			}
		}
		#endregion

		#region kiga_betrieb_vorschlag (public)
		/// <summary>
		/// This is the suggested kindergarten operating cost, at index 2.
		/// </summary>
		public string kiga_betrieb_vorschlag
		{
			get { return _kiga_betrieb[2]; }
			set
			{
				_kiga_betrieb[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_betrieb_vorschlag"));
			}
		}
		#endregion

		#region kiga_betrieb_quelle (public)
		/// <summary>
		/// This is the source of kindergarten operating figures, at index 3.
		/// </summary>
		public string kiga_betrieb_quelle
		{
			get { return _kiga_betrieb[3]; }
			set
			{
				_kiga_betrieb[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_betrieb_quelle"));
			}
		}
		#endregion

		#region kiga_betrieb_jahr (public)
		/// <summary>
		/// This is the year of kindergarten operating figures, at index 4.
		/// </summary>
		public string kiga_betrieb_jahr
		{
			get { return _kiga_betrieb[4]; }
			set
			{
				_kiga_betrieb[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_betrieb_jahr"));
			}
		}
		#endregion

		#region kiga_gruppengroesse (public)
		/// <summary>
		/// This is the kindergarten group size, a single text value independent of the crèche and
		/// school group sizes.
		/// </summary>
		public string kiga_gruppengroesse
		{
			get { return _kiga_gruppengroesse; }
			set
			{
				_kiga_gruppengroesse = value;
				OnPropertyChanged(new PropertyChangedEventArgs("kiga_gruppengroesse"));
			}
		}
		#endregion

		#region grundschule_herstellung_min (public)
		/// <summary>
		/// This is slot 0 of the primary-school construction costs, the last facility with the
		/// construction and operation split.
		/// </summary>
		public string grundschule_herstellung_min
		{
			get { return _grundschule_herstellung[0]; }
			set
			{
				_grundschule_herstellung[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_herstellung_min"));
			}
		}
		#endregion

		#region grundschule_herstellung_max (public)
		/// <summary>
		/// This is the max primary-school construction cost, at index 1.
		/// </summary>
		public string grundschule_herstellung_max
		{
			get { return _grundschule_herstellung[1]; }
			set
			{
				_grundschule_herstellung[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_herstellung_max"));
			}
		}
		#endregion

		#region grundschule_herstellung_vorschlag (public)
		/// <summary>
		/// This is the suggested primary-school construction cost, at index 2.
		/// </summary>
		public string grundschule_herstellung_vorschlag
		{
			get { return _grundschule_herstellung[2]; }
			set
			{
				_grundschule_herstellung[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_herstellung_vorschlag"));
			}
		}
		#endregion

		#region grundschule_herstellung_quelle (public)
		/// <summary>
		/// This is the source of primary-school construction figures, at index 3.
		/// </summary>
		public string grundschule_herstellung_quelle
		{
			get { return _grundschule_herstellung[3]; }
			set
			{
				_grundschule_herstellung[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_herstellung_quelle"));
			}
		}
		#endregion

		#region grundschule_herstellung_jahr (public)
		/// <summary>
		/// This is the year of primary-school construction figures, at index 4.
		/// </summary>
		public string grundschule_herstellung_jahr
		{
			get { return _grundschule_herstellung[4]; }
			set
			{
				_grundschule_herstellung[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_herstellung_jahr"));
			}
		}
		#endregion

		#region grundschule_betrieb_min (public)
		/// <summary>
		/// This is slot 0 of the primary-school operating costs.
		/// </summary>
		public string grundschule_betrieb_min
		{
			get { return _grundschule_betrieb[0]; }
			set
			{
				_grundschule_betrieb[0] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_betrieb_min"));
			}
		}
		#endregion

		#region grundschule_betrieb_max (public)
		/// <summary>
		/// This is the max primary-school operating cost, at index 1.
		/// </summary>
		public string grundschule_betrieb_max
		{
			get { return _grundschule_betrieb[1]; }
			set
			{
				_grundschule_betrieb[1] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_betrieb_max"));
			}
		}
		#endregion

		#region grundschule_betrieb_vorschlag (public)
		/// <summary>
		/// This is the suggested primary-school operating cost, at index 2.
		/// </summary>
		public string grundschule_betrieb_vorschlag
		{
			get { return _grundschule_betrieb[2]; }
			set
			{
				_grundschule_betrieb[2] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_betrieb_vorschlag"));
			}
		}
		#endregion

		#region grundschule_betrieb_quelle (public)
		/// <summary>
		/// This is the source of primary-school operating figures, at index 3.
		/// </summary>
		public string grundschule_betrieb_quelle
		{
			get { return _grundschule_betrieb[3]; }
			set
			{
				_grundschule_betrieb[3] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_betrieb_quelle"));
			}
		}
		#endregion

		#region grundschule_betrieb_jahr (public)
		/// <summary>
		/// This is the year of primary-school operating figures, at index 4.
		/// </summary>
		public string grundschule_betrieb_jahr
		{
			get { return _grundschule_betrieb[4]; }
			set
			{
				_grundschule_betrieb[4] = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_betrieb_jahr"));
			}
		}
		#endregion

		#region grundschule_gruppengroesse (public)
		/// <summary>
		/// This is the primary-school group size, text like the other two group sizes and not
		/// checked for zero. Any consumer that divides by it must guard against "0".
		/// </summary>
		public string grundschule_gruppengroesse
		{
			get { return _grundschule_gruppengroesse; }
			set
			{
				_grundschule_gruppengroesse = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grundschule_gruppengroesse"));
			}
		}
		#endregion

		#region sozausbau_kostenansatzerweiterungsmassnahmen (public)
		/// <summary>
		/// This is a single cost figure for expansion measures with no min, max, source or year
		/// slots. It is the last value held here, and like all others it is shared by every
		/// instance and starts null.
		/// </summary>
		public string sozausbau_kostenansatzerweiterungsmassnahmen
		{
			get { return _sozausbau_kostenansatzerweiterungsmassnahmen; }
			set
			{
				_sozausbau_kostenansatzerweiterungsmassnahmen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("sozausbau_kostenansatzerweiterungsmassnahmen"));
			}
		}
		#endregion

	}
}
