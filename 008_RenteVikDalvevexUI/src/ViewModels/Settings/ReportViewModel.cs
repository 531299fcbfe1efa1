/*
 * Manages the logo image shown for reports: it keeps the chosen file path, which is saved to app
 * state whenever it changes, and the ImageSource that the view binds to. On construction it shows
 * the stored logo, or the bundled default when no path is set or the file is missing. Uploading
 * copies the picked file into a "ReportLogo" folder under app data as a resized PNG, switches to
 * the copy and then deletes the previous copy; reset deletes the copy and reverts to the default.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Views.Settings;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public class ReportViewModel : ViewModelBase, IReportViewModel, ISingletonDependency
{
	private readonly IAppState _appState;
	private readonly IDialogService _dialogService;
	private readonly ILogger _logger;
	
	private string _imagePath;
	private ImageSource _imageSource;
	
	private const string DefaultImagePath = "Images/pdf_logo.png";
	private const string LogoFolder = "ReportLogo";

	public string ImagePath
	{
		get => _imagePath;
		set
		{
			if (string.Equals(_imagePath, value, StringComparison.Ordinal))
				return;
			_imagePath = value;
			RaisePropertyChanged(nameof(CanRemoveImage));
			RaisePropertyChanged(nameof(ImagePath));
			// Every change, including clearing to null, is persisted immediately.
			_appState.Save(this);
		}
	}
	
	public ImageSource ImageSource  
	{
		get => _imageSource;
		set
		{
			if (Equals(_imageSource, value))
				return;
			
			_imageSource = value;
			OnPropertyChanged(nameof(ImageSource));
		}
	}

	public bool CanRemoveImage => !string.IsNullOrEmpty(ImagePath);

	public ICommand ResetImageCommand { get; }
	public ICommand UploadImageCommand { get; }

	public ReportViewModel(IAppState state, IDialogService dialogService, ILogManager logManager)
	{
		ResetImageCommand = new RelayCommand(ResetImage);
		UploadImageCommand = new RelayCommand(UploadImage);
		_appState = state;
		_appState.Track(this);
		_dialogService = dialogService;
		_logger = logManager.CreateLogger<ReportView>();
		
		// Runs after the view model is tracked, using whatever ImagePath holds at that point.
		LoadImage();
	}
	
	private void LoadImage()
	{
		if (string.IsNullOrEmpty(ImagePath))
		{
			LoadDefaultImage();
			return;
		}

		if (!File.Exists(ImagePath))
		{
			// A stale path is cleared, which also saves the cleared state, before falling back to
			// the default image.
			ImagePath = null;
			LoadDefaultImage();
			return;
		}

		DisplayImage(ImagePath);
	}
	
	private void LoadDefaultImage()
	{
		if(!File.Exists(DefaultImagePath)) return;
		
		ImageSource = new BitmapImage(new Uri("pack://application:,,,/Images/pdf_logo.png"));
	}
	
	private void UploadImage()
	{
		string imagePath = ImagePath;
		
		// The dialog starts from the current path and overwrites imagePath only when the user
		// confirms; a cancel leaves everything unchanged.
		if (!_dialogService.TryOpenFileDialog([".png", ".jpg", ".jpeg", ".gif"], ref imagePath))
			return;
			
		HandleImage(imagePath);
	}
	
	private async Task HandleImage(string sourcePath)
	{
		string oldImagePath = ImagePath;
		
		// Create logo folder
		string destinationFolderPath = FilePathUtilities.ConstructAppDataPath(true) + LogoFolder;
		string monthDirectory = Path.Combine(destinationFolderPath);
		Directory.CreateDirectory(monthDirectory);
		
		// Construct image destination path
		string imageFileName = Path.GetFileName(sourcePath);
		// The destination keeps the source file name, so picking C:\pics\logo.jpg writes to the
		// ReportLogo folder as logo.jpg.
		string savePath = Path.Combine(monthDirectory, imageFileName);

		// Resize image and save it to destination
		try
		{
			await SaveImage(sourcePath, savePath);
		}
		catch (Exception)
		{
			// A failed save leaves ImagePath and the displayed image unchanged; the error was
			// already logged in SaveImage.
			return;
		}

		ImagePath = savePath;
		// Display saved image
		DisplayImage(savePath);
		
		// As new image is fully saved, old one can be safely deleted
		if (!string.Equals(oldImagePath, savePath, StringComparison.OrdinalIgnoreCase))
			DeleteImage(oldImagePath);
	}
	
	private void DisplayImage(string imagePath)
    {
        if (string.IsNullOrEmpty(imagePath))
            return;

        // Load the image fully into memory so the file is not kept locked
        BitmapImage bitmap = new BitmapImage();
        bitmap.BeginInit();
        bitmap.CacheOption = BitmapCacheOption.OnLoad;
        // UriKind.Absolute requires a full path, which both the saved and the stored paths are
        // expected to be.
        bitmap.UriSource = new Uri(imagePath, UriKind.Absolute);
        bitmap.EndInit();
        ImageSource = bitmap;
    }
	
	// Wrapper method to handle exceptions
	private async Task SaveImage(string sourcePath, string destinationPath)
	{
		try
		{
			var image = ImageHelper.ResizeImage(sourcePath);
			image.Format = ImageMagick.MagickFormat.Png;
			await image.WriteAsync(destinationPath);
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Error saving image");
			// Rethrown so that HandleImage stops before switching to a file that was not written.
			throw;
		}
	}
	
	private void ResetImage()
	{
		DeleteImage(ImagePath);
		ImagePath = null;
		LoadDefaultImage();
	}
	
	private void DeleteImage(string imagePath)
	{
		if (string.IsNullOrEmpty(imagePath)) return;
		
		try
		{
			File.Delete(imagePath);
		}
		catch (Exception e)
		{
			// Deletion failures are only logged, so a reset or upload still completes when the old
			// file is locked or already gone.
			_logger.LogError(e, "Error deleting image");
		}
	}
}
