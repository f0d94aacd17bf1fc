namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data {
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Windows.Forms;
  using LibInternal.Basics.Enumerations;
  using LibInternal.Basics.Enumerations.Viewer;
  using LibInternal.Basics.FileTools;
  using LibInternal.Basics.Generic;
  using LibInternal.Basics.Interfaces.FileTools;
  using LibInternal.Basics.Interfaces.Vhf;
  using LibInternal.NhBusinessEntities.BusinessEntities;
  using LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
  using LibInternal.NhBusinessEntities.ReadWriteTypes;
  using LibInternal.Tools.Persistence.BusinessEntities;
  using LibInternal.Tools.Persistence.Helpers;
  using SharpDX;
  using Viewer.Classes;
  using Viewer.Comments;
  using Viewer.Delegates;
  using Viewer.Interfaces;
  using Vector3 = SharpDX.Vector3;

  /// <summary>
  /// Interface for data access between viewer and SmartUtilityData.
  /// </summary>
  public abstract class MeasurementHelperBase : IDisposable, IMeasurementHelperBase {
    #region Constructors, Destructors, throw; public MeasurementHelperBase(string configFile, string path), ~MeasurementHelperBase()

    /// <summary>
    /// Initializes a new instance of the <see cref="MeasurementHelperBase" /> class.
    /// </summary>
    /// <param name="configFile">The config file.</param>
    /// <param name="path">The path.</param>
    public MeasurementHelperBase( string configFile, string path ) {
      // Lists start empty so handlers and getters work before Init has loaded anything.
      CommentListFromContainer = new List<CommentItem>();
      this.DatasetCommentList = new Dictionary<string, string>();
      this.FilesAndFolders = new FilesAndFolders();
      // ConfigFilePath stays null when the config file does not exist, and Init then throws.
      if( File.Exists( configFile ) ) {
        this.ConfigFilePath = Path.GetDirectoryName( configFile );
      }

      this.ContainerPath = path;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MeasurementHelperBase" /> class.
    /// </summary>
    public MeasurementHelperBase() {
    }

    /// <summary>
    /// Finalizes an instance of the <see cref="MeasurementHelperBase"/> class.
    /// </summary>
    ~MeasurementHelperBase() {
      this.Dispose( false );
    }

    #endregion Constructors, Destructors, throw; public MeasurementHelperBase(string configFile, string path), ~MeasurementHelperBase()

    #region [AbstractMethods], public abstract List<TimesignalsFromTrend> GetTimesignalLinks(ITrendDisplayContainer trendDisplayContainer)

    /// <summary>
    /// Get the dictionary of valid TimesignalsFromTrend.
    /// The string key is for the saved measurement guid as string.
    /// </summary>
    /// <value>
    /// The trend timesignal dictionary.
    /// </value>
    public abstract Dictionary<string, List<TimesignalsFromTrend>> TimesignalsFromTrend {
      get;
    }

    /// <summary>
    /// Gets the infos by configuration file.
    /// </summary>
    /// <param name="configfile">The configfile.</param>
    /// <returns>List of VHF device infos.</returns>
    public abstract List<LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo.IVhfDeviceInfo> GetInfosByConfigFile(
      string configfile );

    /// <summary>
    /// Gets the configuration by time stamp of Current (config guid, name)
    /// </summary>
    /// <returns>NhConfigurationSaveType.</returns>
    public abstract NhConfigurationSaveType GetConfigByTimeStamp();

    /// <summary>
    /// Gets the frequency bands.
    /// </summary>
    /// <param name="spectrum">spectrum.</param>
    /// <param name="measurementConfigGuid">measurement cfg guid.</param>
    public abstract void SetFrequencyBands( ISpectrum spectrum,
                                            Guid measurementConfigGuid );

    /// <summary>
    /// Get characteristic value configuration guid.
    /// </summary>
    /// <param name="associatedTrend">The associated trend.</param>
    /// <returns>Guid of characteristic Value/</returns>
    public abstract Guid GetCharacteristicValueConfig( Guid associatedTrend );

    /// <summary>
    /// Gets the time signals linked to a trend display container.
    /// </summary>
    /// <param name="trendDisplayContainer">The trend display container.</param>
    /// <returns>List of linked time signals.</returns>
    public abstract List<TimesignalsFromTrend> GetTimesignalLinks( ITrendDisplayContainer trendDisplayContainer );

    /// <summary>
    /// Gets the windowing function.
    /// </summary>
    /// <param name="measurementConfigCurrentUuid">The guid of cfg DfC measurement.</param>
    /// <returns>Windowing function type.</returns>
    public abstract FftWindowType GetWindowTypeForSpectrum(
      Guid measurementConfigCurrentUuid );

    /// <summary>
    /// Get user defined manufacturers.
    /// </summary>
    /// <param name="destination">The destination.</param>
    public abstract
      void GetUserDefinedManufacturers(List<NhBearingManufacturer > destination );


    /// <summary>
    /// Gets the user defined bearings.
    /// </summary>
    /// <returns>Enumeration containing the user defined bearings.</returns>
    public abstract IEnumerable<NhBearing> GetUserDefinedNhBearings();

    #endregion [AbstractMethods], public abstract List<TimesignalsFromTrend> GetTimesignalLinks(ITrendDisplayContainer trendDisplayContainer)


    #region Properties

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="MeasurementHelperBase"/> is erroneous.
    /// </summary>
    /// <value>
    ///   <c>true</c> if erroneous; otherwise, <c>false</c>.
    /// </value>
    public bool Erroneous {
      // Only a failed load in Init sets this here.
      get; protected set;
    }

    /// <summary>
    /// Gets the container path.
    /// </summary>
    /// <value>
    /// The container path.
    /// </value>
    public string ContainerPath { get; set; }

    /// <summary>
    /// Gets the container.
    /// </summary>
    /// <value>
    /// The container.
    /// </value>
    public SmartUtilityTimeSignalContainers Container { get; protected set; }

    /// <summary>
    /// Gets or sets the comment container.
    /// </summary>
    /// <value>
    /// The comment container.
    /// </value>
    [CLSCompliant( false )]
    public CommentContainer CommentContainer { get; set; }

    /// <summary>
    /// Gets or sets the dataset comment container.
    /// </summary>
    /// <value>
    /// The dataset comment container.
    /// </value>
    [CLSCompliant( false )]
    public DatasetCommentContainer DatasetCommentContainer {
      get; set;
    }

    /// <summary>
    /// Gets or sets the config file path.
    /// </summary>
    /// <value>
    /// The config file path.
    /// </value>
    public string ConfigFilePath {
      get; set;
    }

    /// <summary>
    /// Gets the dataset comment list.
    /// Key = Guid of measurement as string, value = comment for the signal.
    /// </summary>
    /// <value>
    /// The dataset comment list.
    /// </value>
    public Dictionary<string, string> DatasetCommentList {
      get;
      private set;
    }

    /// <summary>
    /// Gets or sets the comment list from container.
    /// </summary>
    /// <value>
    /// The comment list from container.
    /// </value>
    protected List<CommentItem> CommentListFromContainer {
      get; set;
    }

    /// <summary>
    /// Gets or sets the files and folders.
    /// </summary>
    /// <value>
    /// The files and folders.
    /// </value>
    [CLSCompliant( false )]
    protected IFilesAndFolders FilesAndFolders {
      get; set;
    }
    #endregion Properties

    #region Methods
    /// <summary>
    /// Makes the description.
    /// </summary>
    /// <param name="manufacturer">The manufacturer.</param>
    /// <param name="name">The name.</param>
    /// <returns>Description.</returns>
    public static string MakeDescription( string manufacturer, string name ) {
      // A null part concatenates as empty text, so (null, "N") gives " / N".
      return manufacturer + " / " + name;
    }

    /// <summary>
    /// Creates the bearings for viewer.
    /// </summary>
    /// <param name="bearing">The bearing.</param>
    /// <param name="bearingToConfigsMap">The guids, identified by the bearing guid.</param>
    /// <returns>Bearings object.</returns>
    public static Bearings CreateBearingsForViewer( NhBearing bearing, Dictionary<Guid, List<Guid>> bearingToConfigsMap = null ) {
      // The entries are all normalized to the turning frequency, so 1.0 equals one revolution, and
      // alarms start as Undefined.
      var mBearing = new Bearings( bearing );
      mBearing.Add( new BearingProperty {
                                          DescriptionResourceName = BearingDescription.ViewerBpfi,
                                          AlarmStatus = AlarmStatus.NotDefined,
                                          NormalizedBaseFrequency = bearing.InnerRaceFrequency
                                        } );
      mBearing.Add( new BearingProperty {
                                          DescriptionResourceName = BearingDescription.ViewerBpfo,
                                          AlarmStatus = AlarmStatus.NotDefined,
                                          NormalizedBaseFrequency = bearing.OuterRaceFrequency
                                        } );
      mBearing.Add( new BearingProperty {
                                          DescriptionResourceName = BearingDescription.ViewerBsf,
                                          AlarmStatus = AlarmStatus.NotDefined,
                                          NormalizedBaseFrequency = bearing.BallSpinFrequency
                                        } );
      // The second ball spin harmonic is twice the stored ratio; for example, 2.1 gives 4.2.
      mBearing.Add( new BearingProperty {
                                          DescriptionResourceName = BearingDescription.Viewer2XBsf,
                                          AlarmStatus = AlarmStatus.NotDefined,
                                          NormalizedBaseFrequency = 2.0 * bearing.BallSpinFrequency
                                        } );
      mBearing.Add( new BearingProperty {
                                          DescriptionResourceName = BearingDescription.ViewerFtfso,
                                          AlarmStatus = AlarmStatus.NotDefined,
                                          NormalizedBaseFrequency = bearing.FundamentalTrainFrequency
                                        } );
      // With a stored cage ratio of 0.4 the inverted entry is 0.6.
      mBearing.Add( new BearingProperty {
                                          DescriptionResourceName = BearingDescription.ViewerFtfsi,
                                          AlarmStatus = AlarmStatus.NotDefined,
                                          NormalizedBaseFrequency = 1.0 - bearing.FundamentalTrainFrequency
                                        } );

      return mBearing;
    }

    /// <summary>
    /// Saves the comments and cleanup.
    /// </summary>
    public void SaveCommentsAndCleanup() {
      // Both files are rewritten in full on every call. Each comment event therefore costs two
      // complete file writes.
      this.SaveCommentContainer();
      this.SaveDatasetCommentContainer();
    }

    /// <summary>
    /// Initializes this instance.
    /// </summary>
    /// <exception cref="NullReferenceException">Configfile path has not been set.</exception>
    /// <exception cref="System.NullReferenceException">ConfigFilePath</exception>
    public virtual void Init() {
      // Null and blank both end in the same NullReferenceException. The ternary catches null
      // before IsNullOrWhiteSpace sees it.
      if( string.IsNullOrWhiteSpace(
            !( this.ConfigFilePath is null )
              ? this.ConfigFilePath
              : throw new NullReferenceException( "ConfigFilePath" ) ) ) {
        throw new NullReferenceException( "ConfigFilePath" );
      }

      // Path.Combine returns ContainerPath unchanged when it is rooted, so an absolute container
      // path overrides the config directory.
      this.Container = new SmartUtilityTimeSignalContainers( Path.Combine( this.ConfigFilePath, this.ContainerPath ) );
      // Handlers are attached before the comment containers exist. An event that fires in between
      // reaches the save methods, which return early on a null container.
      this.SetupCommentDelegates();
      var container = Path.Combine( this.ConfigFilePath, "ViewerComments.comment" );
      var datasetContainer = Path.Combine( this.ConfigFilePath, "ViewerDatasetComments.comment" );
      this.CommentContainer = new CommentContainer( container );
      this.DatasetCommentContainer = new DatasetCommentContainer( datasetContainer );
      try {
        // A missing file is created by saving the current, empty list, so the next start reads it
        // instead of creating it again.
        if( !File.Exists( container ) ) {
          this.SaveCommentContainer();
        }
        else {
          this.CommentListFromContainer = this.CommentContainer.GetAllComments();
        }

        if( !File.Exists( datasetContainer ) ) {
          this.SaveDatasetCommentContainer();
        }
        else {
          this.DatasetCommentList = this.DatasetCommentContainer.GetAllComments();
        }
      }
      catch( Exception exception ) {
        GlobalChangeDelegator.Instance.Log( LoggerLevels.Trace, $"Load db: {exception}" );
        this.Erroneous = true;
      }
    }

    /// <summary>
    /// Gets the comments.
    /// </summary>
    /// <param name="signal">The signal.</param>
    /// <returns>CommentList.</returns>
    public CommentList GetComments( IBaseData signal ) {
      CommentList commentList = null;
      try {
        commentList = new CommentList();
        commentList.BeginUpdate();
        foreach( var commentItem in this.CommentListFromContainer ) {
          // The stored Guid is turned into its lowercase hyphenated text and compared ordinally,
          // so signal.Guid only matches when it has that exact form.
          if( commentItem.SignalGuid.ToString().Equals( signal.Guid ) ) {
            var item = new ViewerCommentItem {
                                               Signal = signal,
                                               RectLocation = new Vector3( commentItem.LocationX,
                                                                           commentItem.LocationY,
                                                                           commentItem.LocationZ ),
                                               Guid = commentItem.Guid,
                                               RectHeight = commentItem.RectHeight,
                                               RectWidth = commentItem.RectWidth,
                                               SignalGuid = commentItem.SignalGuid.ToString(),
                                               Text = commentItem.Text,
                                               Values = commentItem.Values
                                             };

            commentList.Add( item );
          }
        }

        commentList.EndUpdate();
        return commentList;
      }
      catch( Exception ) {
        commentList?.Dispose();
        throw;
      }
    }

    /// <summary>
    /// Gets the data set comment.
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <returns>string.</returns>
    public string GetDataSetComment( Guid guid ) {
      // A dataset without a stored comment yields an empty string, never null.
      if( !this.DatasetCommentList.ContainsKey( guid.ToString() ) ) {
        return string.Empty;
      }

      return this.DatasetCommentList[guid.ToString()];
    }

    /// <summary>
    /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
    /// </summary>
    public void Dispose() {
      this.Dispose( true );
    }

    /// <summary>
    /// Create a database object and store it from a viewer bearing object.
    /// </summary>
    /// <param name="bearing">The bearing.</param>
    /// <returns>NhBearing.</returns>
    protected internal static NhBearing CreateNhBearingFromViewer( Bearings bearing ) {
      // Only the four measured ratios are copied back. BallSpin2 and FundamentalTrainInverted are
      // derived from them and would be rebuilt.
      if( bearing == null ) {
        return null;
      }
      
      // Base and manufacturer Guids are left empty, and the manufacturer carries only its name.
      var databaseBearing = new NhBearing {
        BaseUuid = Guid.Empty,
        BearingManufacturerGuid = Guid.Empty,
        BearingManufacturer = new NhBearingManufacturer() { Name = bearing.Manufacturer },
        CurrentUuid = bearing.Identifier
      };

      foreach( var frequencyBand in bearing.Bands ) {
        switch( frequencyBand.DescriptionResourceName ) {
          case BearingDescription.ViewerBpfi:
            // Every band with one of these descriptions must be a BearingProperty, or the cast
            // throws InvalidCastException.
            databaseBearing.InnerRaceFrequency =
              ( (BearingProperty)frequencyBand ).NormalizedBaseFrequency;
            break;
          case BearingDescription.ViewerBpfo:
            databaseBearing.OuterRaceFrequency =
              ( (BearingProperty)frequencyBand ).NormalizedBaseFrequency;
            break;
          case BearingDescription.ViewerBsf:
            databaseBearing.BallSpinFrequency =
              ( (BearingProperty)frequencyBand ).NormalizedBaseFrequency;
            break;
          case BearingDescription.ViewerFtfso:
            databaseBearing.FundamentalTrainFrequency =
              ( (BearingProperty)frequencyBand ).NormalizedBaseFrequency;
            break;
        }
      }

      return databaseBearing;
    }

    /// <summary>
    /// Fills the bearings.
    /// </summary>
    /// <param name="spectrum">The spectrum.</param>
    /// <param name="characteristicValues">The characteristic values.</param>
    /// <param name="config">The configuration used to 'fill' the spectrum.</param>
    protected static void FillBearings( ISpectrum spectrum,
                                        IEnumerable<NhCharacteristicValueConfig> characteristicValues,
                                        NhConfigurationSaveType config ) {
      var bearings = new List<Guid>();
      foreach( var characteristicValue in characteristicValues ) {
        if( characteristicValue.Bearing == null ) {
          continue;
        }

        // A config with a Bearing but no BearingGuid counts as Guid.Empty, so all such configs
        // collapse into the first one seen. Each bearing Guid yields exactly one Bearings root per
        // spectrum.
        if( bearings.Contains( characteristicValue.BearingGuid.GetValueOrDefault() ) ) {
          continue;
        }

        bearings.Add( characteristicValue.BearingGuid.GetValueOrDefault() );
        // With a speed source the band scales with the spectrum's current turning frequency, which
        // may itself be null and is passed on as null. Without a speed source the factor is 1, so
        // the normalized frequencies are read as they are.
        double? bandFreqReferenceRef = characteristicValue.SpeedSourceGuid.HasValue ? spectrum.CurrentTurningFrequency : 1;
        var mBearing = new Bearings( characteristicValue.Bearing );
        mBearing.Add( new BearingProperty {
                                            DescriptionResourceName = BearingDescription.ViewerBpfo,
                                            AlarmStatus = spectrum.AlarmStatus,
                                            NormalizedBaseFrequency = characteristicValue.Bearing.OuterRaceFrequency,
                                            TurningFrequency = bandFreqReferenceRef
                                          } );
        mBearing.Add( new BearingProperty {
                                            DescriptionResourceName = BearingDescription.ViewerBpfi,
                                            AlarmStatus = spectrum.AlarmStatus,
                                            NormalizedBaseFrequency = characteristicValue.Bearing.InnerRaceFrequency,
                                            TurningFrequency = bandFreqReferenceRef
                                          } );
        mBearing.Add( new BearingProperty {
                                            DescriptionResourceName = BearingDescription.ViewerBsf,
                                            AlarmStatus = spectrum.AlarmStatus,
                                            NormalizedBaseFrequency = characteristicValue.Bearing.BallSpinFrequency,
                                            TurningFrequency = bandFreqReferenceRef
                                          } );
        mBearing.Add( new BearingProperty {
                                            DescriptionResourceName = BearingDescription.Viewer2XBsf,
                                            AlarmStatus = spectrum.AlarmStatus,
                                            NormalizedBaseFrequency = 2.0 * characteristicValue.Bearing.BallSpinFrequency,
                                            TurningFrequency = bandFreqReferenceRef
                                          } );
        // A missing FixedOuterRace counts as false, which means a rotating outer race.
        var fixOuterRace = characteristicValue.FixedOuterRace.HasValue && characteristicValue.FixedOuterRace.Value;
        // With a fixed outer race the stored cage ratio is used as is; otherwise it becomes 1 -
        // ratio and the inverted entry swaps with it. For a ratio of 0.4: fixed gives 0.4 here and
        // 0.6 below, not fixed gives 0.6 here and 0.4 below.
        mBearing.Add( new BearingProperty {
                                            DescriptionResourceName = BearingDescription.ViewerFtfso,
                                            AlarmStatus = spectrum.AlarmStatus,
                                            NormalizedBaseFrequency = fixOuterRace
                                                                        ? characteristicValue.Bearing.FundamentalTrainFrequency
                                                                        : 1.0 - characteristicValue.Bearing.FundamentalTrainFrequency,
                                            TurningFrequency = bandFreqReferenceRef
                                          } );
        mBearing.Add( new BearingProperty {
                                            DescriptionResourceName = BearingDescription.ViewerFtfsi,
                                            AlarmStatus = spectrum.AlarmStatus,
                                            NormalizedBaseFrequency = fixOuterRace
                                                                        ? 1.0 - characteristicValue.Bearing.FundamentalTrainFrequency
                                                                        : characteristicValue.Bearing.FundamentalTrainFrequency,
                                            TurningFrequency = bandFreqReferenceRef
                                          } );
        spectrum.FrequencyRoots.Add( mBearing );
      }
    }

    /// <summary>
    /// Fills the frequency bands.
    /// </summary>
    /// <param name="spectrum">The spectrum.</param>
    /// <param name="characteristicValues">The characteristic values.</param>
    protected virtual void FillFrequencyBands( ISpectrum spectrum,
                                               IEnumerable<NhCharacteristicValueConfig> characteristicValues ) {
      foreach( var characteristicValue in characteristicValues ) {
        // Unlike FillBearings, a missing turning frequency on the spectrum falls back to 1.0
        // instead of passing null on.
        var turningFreq = !characteristicValue.SpeedSourceGuid.HasValue || !spectrum.CurrentTurningFrequency.HasValue
                            ? 1.0
                            : spectrum.CurrentTurningFrequency.Value;
        var details = characteristicValue.CharacteristicValueConfigDetailsObject;
        // Only spectral RMS calculations produce bands. A group is added even when RmsBands is
        // null, and it then stays empty.
        if( details.CalculationType.Item is NhCharacValueCalculationSpectralRms calcType ) {
          var bands = new FrequencyBands( spectrum.CharacValueName );
          if( calcType.RmsBands != null ) {
            // Band indices are 1-based in list order, so three RMS bands get indices 1, 2 and 3.
            var frequencyBandsIndex = 1;
            foreach( var rmsBand in calcType.RmsBands ) {
              bands.Add( new FrequencyBand {
                                             DescriptionResourceName = BearingDescription.ViewerWindow,
                                             Index = frequencyBandsIndex,
                                             End = rmsBand.TopFrequency,
                                             Start = rmsBand.BottomFrequency,
                                             AlarmStatus = spectrum.AlarmStatus,
                                             TurningFrequency = turningFreq
                                           } );
              frequencyBandsIndex++;
            }
          }

          spectrum.FrequencyRoots.Add( bands );
        }
      }
    }

    #region Dispose; protected virtual void Dispose(bool disposing)

    /// <summary>
    /// Dispose management / unmanaged resources.
    /// </summary>
    /// <param name="disposing">if set to <c>true</c> [disposing].</param>
    protected virtual void Dispose( bool disposing ) {
      // The finalizer passes false, so only an explicit dispose path unsubscribes and saves. No
      // shared state is touched from the finalizer thread.
      if( !disposing ) {
        return;
      }

      // The global delegator keeps every subscriber reachable, so handlers must be removed here.
      // Otherwise the instance stays alive and keeps rewriting comment files.
      GlobalChangeDelegator.Instance.OnCommentAdd -= this.OnCommentsAdd;
      GlobalChangeDelegator.Instance.OnCommentDelete -= this.OnCommentsDelete;
      GlobalChangeDelegator.Instance.OnDatasetCommentChange -= this.OnDatasetCommentChange;
      GlobalChangeDelegator.Instance.OnSaveComments -= this.OnSaveComments;

      // Both comment files are written once more with the final in-memory state.
      this.SaveCommentsAndCleanup();
    }

    #endregion Dispose; protected virtual void Dispose(bool disposing)

    #region [EventHandling] protected void OnSaveComments(object sender, EventArgs<CommentChange> e)

    /// <summary>
    /// Called when [save comments].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs{CommentChange}"/> instance containing the event data.</param>
    protected void OnSaveComments( object sender, EventArgs<CommentChange > e ) {
      // Only a null argument is guarded; e.Data and e.Data.Comment must be set.
      if( e == null ) {
        return;
      }

      foreach( var commentItem in this.CommentListFromContainer ) {
        // The matching item is updated in place and the whole list is rewritten. An unknown Guid
        // changes nothing, but the files are still written.
        if( commentItem.Guid.Equals( e.Data.Comment.Guid ) ) {
          commentItem.RectHeight = e.Data.Comment.RectHeight;
          commentItem.RectWidth = e.Data.Comment.RectWidth;
          // Guid.Parse throws FormatException on a malformed SignalGuid; the two size fields set
          // above are then already changed and nothing is saved.
          commentItem.SignalGuid = Guid.Parse( e.Data.Comment.SignalGuid );
          commentItem.Text = e.Data.Comment.Text;
          commentItem.Values = e.Data.Comment.Values;
          commentItem.LocationX = e.Data.Comment.RectLocation.X;
          commentItem.LocationY = e.Data.Comment.RectLocation.Y;
          commentItem.LocationZ = e.Data.Comment.RectLocation.Z;
        }
      }

      this.SaveCommentsAndCleanup();
    }

    /// <summary>
    /// Setups the comment delegates.
    /// </summary>
    private void SetupCommentDelegates() {
      GlobalChangeDelegator.Instance.OnCommentAdd += this.OnCommentsAdd;
      GlobalChangeDelegator.Instance.OnCommentDelete += this.OnCommentsDelete;
      GlobalChangeDelegator.Instance.OnDatasetCommentChange += this.OnDatasetCommentChange;
      GlobalChangeDelegator.Instance.OnSaveComments += this.OnSaveComments;
    }

    /// <summary>
    /// Called when [data set comment change].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs{CommentChange}"/> instance containing the event data.</param>
    private void OnDatasetCommentChange( object sender, EventArgs<CommentChange > e ) {
      if( e?.Data?.Signal == null ) {
        return;
      }

      // A blank comment is ignored, so this event can never clear an existing dataset comment.
      if( string.IsNullOrWhiteSpace( e.Data.Signal.DatasetComment ) ) {
        return;
      }

      // The key is the signal's Guid text as given. GetDataSetComment looks up guid.ToString(), so
      // only keys in that form are ever found again.
      if( this.DatasetCommentList.ContainsKey( e.Data.Signal.Guid ) ) {
        this.DatasetCommentList[e.Data.Signal.Guid] = e.Data.Signal.DatasetComment;
      }
      else {
        // The ContainsKey branch keeps Add from throwing on a duplicate key.
        this.DatasetCommentList.Add( e.Data.Signal.Guid, e.Data.Signal.DatasetComment );
      }

      this.SaveCommentsAndCleanup();
    }

    /// <summary>
    /// Called when [comments delete].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs{CommentChange}"/> instance containing the event data.</param>
    private void OnCommentsDelete( object sender, EventArgs<CommentChange > e ) {
      if( e?.Data?.CommentsGenericList == null ) {
        return;
      }

      foreach( var iViewerCommentItem in e.Data.CommentsGenericList ) {
        foreach( var commentItem in this.CommentListFromContainer ) {
          if( commentItem.Guid.Equals( iViewerCommentItem.Guid ) ) {
            // Removing while the inner foreach is still running would make its next step throw
            // InvalidOperationException, so the break must follow the Remove directly. A requested
            // Guid with no match is simply skipped.
            this.CommentListFromContainer.Remove( commentItem );
            break;
          }
        }
      }

      this.SaveCommentsAndCleanup();
    }

    /// <summary>
    /// Called when [comments add].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs{CommentChange}"/> instance containing the event data.</param>
    private void OnCommentsAdd( object sender, EventArgs<CommentChange > e ) {
      if( e?.Data?.Comment == null ) {
        return;
      }

      // A Guid already in the list returns early without saving, so adding twice stores one entry.
      foreach( var commentItem in this.CommentListFromContainer ) {
        if( commentItem.Guid.Equals( e.Data.Comment.Guid ) ) {
          return;
        }
      }

      // Temporary comments are shown but never stored; the save below still runs.
      if( !e.Data.Comment.Temporary ) {
        var storeComment = new CommentItem {
                                             Guid = e.Data.Comment.Guid,
                                             RectHeight = e.Data.Comment.RectHeight,
                                             RectWidth = e.Data.Comment.RectWidth,
                                             SignalGuid = Guid.Parse( e.Data.Comment.SignalGuid ),
                                             Text = e.Data.Comment.Text,
                                             LocationX = e.Data.Comment.RectLocation.X,
                                             LocationY = e.Data.Comment.RectLocation.Y,
                                             LocationZ = e.Data.Comment.RectLocation.Z,
                                             Values = e.Data.Comment.Values
                                           };

        this.CommentListFromContainer.Add( storeComment );
      }

      this.SaveCommentsAndCleanup();
    }

    #endregion [EventHandling] protected void OnSaveComments(object sender, EventArgs<CommentChange> e)

    #region Save data; private and helper methods

    /// <summary>
    /// Saves the data set comment container.
    /// </summary>
    private void SaveDatasetCommentContainer() {
      try {
        if( this.DatasetCommentContainer == null ) {
          return;
        }

        // Each save deletes the file and rewrites all entries. If writing then fails, the file is
        // left absent or partial, and the error is only logged.
        this.FilesAndFolders.DeleteFile( this.DatasetCommentContainer.Filename );
        this.DatasetCommentContainer.BeginUpdate();
        try {
          foreach( var storeComment in this.DatasetCommentList ) {
            // Each key must parse as a Guid. A FormatException ends this save at that entry, and
            // it is logged by the catch below.
            this.DatasetCommentContainer.AddData( storeComment.Value,
                                                  Guid.Parse( storeComment.Key ) );
          }
        }
        finally {
          // EndUpdate runs in finally so a failed write does not leave the container inside an
          // update.
          this.DatasetCommentContainer.EndUpdate();
        }
      }
      catch( Exception exception ) {
        GlobalChangeDelegator.Instance.LogException( exception, "DatasetCommentContainer Exception", true );
      }
    }

    /// <summary>
    /// Saves the comment container.
    /// </summary>
    private void SaveCommentContainer() {
      try {
        if( this.CommentContainer == null ) {
          return;
        }

        // The whole comment list is written as one block under Guid.Empty after the old file is
        // removed.
        this.FilesAndFolders.DeleteFile( this.CommentContainer.Filename );
        this.CommentContainer.BeginUpdate();
        this.CommentContainer.AddData( this.CommentListFromContainer, Guid.Empty );
        this.CommentContainer.EndUpdate();
      }
      catch( Exception exception ) {
        GlobalChangeDelegator.Instance.LogException( exception, "CommentContainer Exception", true );
      }
    }

    #endregion Save data; private and helper methods

    #endregion Methods
  }
}
